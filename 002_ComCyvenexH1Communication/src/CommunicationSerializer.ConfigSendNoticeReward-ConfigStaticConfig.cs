/*
 * Serializes six configuration record types to and from the protobuf wire format, with one Write
 * and one Read method per type inside a protobuf-net TypeModel. Each Write checks that the object
 * is exactly the named type, emits every field whose value is not the type default (zero, false,
 * null or empty string) under a fixed field number, and then re-emits any unknown fields kept from
 * an earlier read. Each Read loops over field headers, creates the target object on first need,
 * assigns fields by number, and stores unrecognised numbers as extension data. A Write and its
 * Read must use the same field numbers and wire types, or stored data will decode into the wrong
 * members.
 */
namespace Com.Cyvenex.H1.Communication 
{
public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes one ConfigSendNoticeReward as eight optional fields numbered 1 to 8, followed by any
/// extension data.
/// </summary>
private static void Write(ConfigSendNoticeReward obj, ProtoBuf.ProtoWriter writer){
// The exact-type test makes a derived instance throw instead of being written with only its base
// members, which Read could not rebuild as the derived type.
if(obj.GetType() != typeof(ConfigSendNoticeReward))
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ConfigSendNoticeReward), obj.GetType());
// obj.CSNRId
{
int val = obj.CSNRId;
// A zero value writes nothing, so on read the member keeps whatever a new or passed-in object
// already holds; zero and absent cannot be told apart on the wire.
if (val != default(int)) // implicit zero default
{
    // Per the protobuf rules the header is (field << 3) | wire type, so field 1 as Variant is the
    // single byte 8, and a value of 5 goes out as the bytes 8, 5.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // Int32 under the Variant wire type is sign-extended, so a negative id such as -1 takes ten
    // bytes on the wire rather than one.
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.CSNIId
{
int val = obj.CSNIId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.ClassId
{
int val = obj.ClassId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.ObjId
{
int val = obj.ObjId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.PropId
{
int val = obj.PropId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.ValNum
{
float val = obj.ValNum;
// In C#, -0f equals 0f, so negative zero is skipped too, while NaN compares unequal to zero and is
// written.
if (val != default(float)) // implicit zero default
{
    // Fixed32 always takes four bytes after the header; for field 6 the header is (6 << 3) | 5,
    // which is 53.
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(val, writer);
}
}
// obj.ValType
{
string val = obj.ValType;
// Null and empty strings are both skipped, so after a round trip either one comes back as the
// reading object's existing value.
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    // String wire type 2 writes a length prefix and then the UTF-8 bytes; the header for field 7
    // is (7 << 3) | 2, which is 58.
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.Version
{
string val = obj.Version;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// Unknown fields that an earlier Read kept on this object are written back here, after the known
// fields, so data from a newer layout survives a read and rewrite.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// With obj null a new instance is built; with an existing instance the stream is merged into it,
/// and members missing from the stream keep their current values.
/// </summary>
private static ConfigSendNoticeReward Read(ConfigSendNoticeReward obj, ProtoBuf.ProtoReader reader){
int num;
// The loop ends once ReadFieldHeader returns zero or less, meaning no further field remains in
// this message.
while ((num = reader.ReadFieldHeader()) > 0)
switch (num) {
case 1: // CSNRId
// The object is created lazily inside each case because any field number may arrive first, and
// NoteObject registers the new instance with the reader.
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
// If the same field number appears more than once, each occurrence overwrites the previous one, so
// the last value wins.
obj.CSNRId = reader.ReadInt32();
continue;
case 2: // CSNIId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
obj.CSNIId = reader.ReadInt32();
continue;
case 3: // ClassId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
obj.ClassId = reader.ReadInt32();
continue;
case 4: // ObjId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
obj.ObjId = reader.ReadInt32();
continue;
case 5: // PropId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
obj.PropId = reader.ReadInt32();
continue;
case 6: // ValNum
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
obj.ValNum = reader.ReadSingle();
continue;
case 7: // ValType
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
var tmp_ValType_81 = reader.ReadString();
// A null result leaves the current member value in place rather than clearing it.
if(tmp_ValType_81 != null) obj.ValType = tmp_ValType_81;
continue;
case 8: // Version
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
var tmp_Version_85 = reader.ReadString();
if(tmp_Version_85 != null) obj.Version = tmp_Version_85;
continue;
default:
// An unknown field number still creates the object, since the data has to be kept somewhere.
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
// The field is stored as extension data on the object instead of being dropped, and Write appends
// it again later.
reader.AppendExtensionData(obj);
continue;
}
// A message with no fields still yields a fresh object, so the method does not return null.
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendNoticeReward(), reader);
return obj;
}
/// <summary>
/// Writes one ConfigSendThingInfo as nine optional fields, mixing ints, strings, a bool and a long
/// under numbers 1 to 9.
/// </summary>
private static void Write(ConfigSendThingInfo obj, ProtoBuf.ProtoWriter writer){
if(obj.GetType() != typeof(ConfigSendThingInfo))
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ConfigSendThingInfo), obj.GetType());
// obj.CSTIId
{
int val = obj.CSTIId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.GmInfo
{
string val = obj.GmInfo;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.MailTitle
{
string val = obj.MailTitle;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.MailContent
{
string val = obj.MailContent;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.IsOk
{
bool val = obj.IsOk;
// False is the default, so IsOk is only written when true, and a reader sees false for an absent
// field only if its object starts out false.
if (val != default(bool)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    // A true value under field 5 goes out as header byte (5 << 3) | 0 = 40, followed by the value
    // byte 1.
    ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
}
}
// obj.CreateTime
{
long val = obj.CreateTime;
// CreateTime is skipped only when exactly zero; any other value, negative ones included, is
// written.
if (val != default(long)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    // Int64 uses a varint, so small positive values take few bytes and negative ones take ten.
    ProtoBuf.ProtoWriter.WriteInt64(val, writer);
}
}
// obj.PIdList
{
// PIdList is carried as one opaque string; any separators inside it are not split or checked here.
string val = obj.PIdList;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.Zone
{
int val = obj.Zone;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.Version
{
string val = obj.Version;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads a ConfigSendThingInfo using the same field numbers and wire types as the matching Write,
/// merging into obj when one is passed.
/// </summary>
private static ConfigSendThingInfo Read(ConfigSendThingInfo obj, ProtoBuf.ProtoReader reader){
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num) {
case 1: // CSTIId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
obj.CSTIId = reader.ReadInt32();
continue;
case 2: // GmInfo
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
var tmp_GmInfo_114 = reader.ReadString();
if(tmp_GmInfo_114 != null) obj.GmInfo = tmp_GmInfo_114;
continue;
case 3: // MailTitle
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
var tmp_MailTitle_118 = reader.ReadString();
if(tmp_MailTitle_118 != null) obj.MailTitle = tmp_MailTitle_118;
continue;
case 4: // MailContent
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
var tmp_MailContent_122 = reader.ReadString();
if(tmp_MailContent_122 != null) obj.MailContent = tmp_MailContent_122;
continue;
case 5: // IsOk
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
// ReadBoolean matches the Variant encoding used by WriteBoolean, so field 5 must stay a bool on
// both sides.
obj.IsOk = reader.ReadBoolean();
continue;
case 6: // CreateTime
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
// ReadInt64 pairs with WriteInt64; changing CreateTime's width on one side only would misread the
// varint.
obj.CreateTime = reader.ReadInt64();
continue;
case 7: // PIdList
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
var tmp_PIdList_139 = reader.ReadString();
if(tmp_PIdList_139 != null) obj.PIdList = tmp_PIdList_139;
continue;
case 8: // Zone
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
obj.Zone = reader.ReadInt32();
continue;
case 9: // Version
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
var tmp_Version_143 = reader.ReadString();
if(tmp_Version_143 != null) obj.Version = tmp_Version_143;
continue;
default:
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
// Fields 10 and above, or any other unknown number, end up here as extension data.
reader.AppendExtensionData(obj);
continue;
}
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingInfo(), reader);
return obj;
}
/// <summary>
/// Field numbers, types and wire types here match ConfigSendNoticeReward one for one, differing
/// only in the member names of fields 1 and 2.
/// </summary>
private static void Write(ConfigSendThingReward obj, ProtoBuf.ProtoWriter writer){
// A subclass of ConfigSendThingReward throws here just as in the other Write methods.
if(obj.GetType() != typeof(ConfigSendThingReward))
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ConfigSendThingReward), obj.GetType());
// obj.CSTRId
{
int val = obj.CSTRId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.CSTIId
{
int val = obj.CSTIId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.ClassId
{
int val = obj.ClassId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.ObjId
{
int val = obj.ObjId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.PropId
{
int val = obj.PropId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.ValNum
{
float val = obj.ValNum;
if (val != default(float)) // implicit zero default
{
    // ValNum uses Fixed32, so any non-zero float, including tiny fractions like 0.001, always
    // costs four bytes plus its header.
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(val, writer);
}
}
// obj.ValType
{
string val = obj.ValType;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.Version
{
string val = obj.Version;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Because the layout equals ConfigSendNoticeReward's, bytes written for that type decode here
/// field for field, with CSNRId landing in CSTRId and CSNIId in CSTIId.
/// </summary>
private static ConfigSendThingReward Read(ConfigSendThingReward obj, ProtoBuf.ProtoReader reader){
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num) {
case 1: // CSTRId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
obj.CSTRId = reader.ReadInt32();
continue;
case 2: // CSTIId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
obj.CSTIId = reader.ReadInt32();
continue;
case 3: // ClassId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
obj.ClassId = reader.ReadInt32();
continue;
case 4: // ObjId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
obj.ObjId = reader.ReadInt32();
continue;
case 5: // PropId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
obj.PropId = reader.ReadInt32();
continue;
case 6: // ValNum
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
obj.ValNum = reader.ReadSingle();
continue;
case 7: // ValType
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
var tmp_ValType_173 = reader.ReadString();
// As in the other string cases, a null read leaves the existing ValType untouched.
if(tmp_ValType_173 != null) obj.ValType = tmp_ValType_173;
continue;
case 8: // Version
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
var tmp_Version_177 = reader.ReadString();
if(tmp_Version_177 != null) obj.Version = tmp_Version_177;
continue;
default:
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
reader.AppendExtensionData(obj);
continue;
}
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSendThingReward(), reader);
return obj;
}
/// <summary>
/// Writes one ConfigServer as four optional fields: an int id and three strings.
/// </summary>
private static void Write(ConfigServer obj, ProtoBuf.ProtoWriter writer){
if(obj.GetType() != typeof(ConfigServer))
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ConfigServer), obj.GetType());
// obj.SId
{
int val = obj.SId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.Ip
{
// Ip is written as whatever text it holds; no format is checked before writing.
string val = obj.Ip;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.TomcatUrl
{
// TomcatUrl is likewise passed through as plain text under field 3.
string val = obj.TomcatUrl;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.Version
{
string val = obj.Version;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads a ConfigServer; fields 1 to 4 map to SId, Ip, TomcatUrl and Version, and anything else
/// becomes extension data.
/// </summary>
private static ConfigServer Read(ConfigServer obj, ProtoBuf.ProtoReader reader){
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num) {
case 1: // SId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigServer(), reader);
obj.SId = reader.ReadInt32();
continue;
case 2: // Ip
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigServer(), reader);
var tmp_Ip_192 = reader.ReadString();
if(tmp_Ip_192 != null) obj.Ip = tmp_Ip_192;
continue;
case 3: // TomcatUrl
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigServer(), reader);
var tmp_TomcatUrl_196 = reader.ReadString();
if(tmp_TomcatUrl_196 != null) obj.TomcatUrl = tmp_TomcatUrl_196;
continue;
case 4: // Version
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigServer(), reader);
var tmp_Version_200 = reader.ReadString();
if(tmp_Version_200 != null) obj.Version = tmp_Version_200;
continue;
default:
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigServer(), reader);
reader.AppendExtensionData(obj);
continue;
}
// An empty message gives a new ConfigServer whose members hold whatever its constructor sets.
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigServer(), reader);
return obj;
}
/// <summary>
/// Writes one ConfigSourceType as an int id and three strings under fields 1 to 4.
/// </summary>
private static void Write(ConfigSourceType obj, ProtoBuf.ProtoWriter writer){
if(obj.GetType() != typeof(ConfigSourceType))
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ConfigSourceType), obj.GetType());
// obj.StId
{
int val = obj.StId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.StName
{
string val = obj.StName;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.StaticName
{
// StaticName is skipped when null or empty, the same as the other strings in this method.
string val = obj.StaticName;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.Version
{
string val = obj.Version;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads a ConfigSourceType with the same four field numbers its Write uses.
/// </summary>
private static ConfigSourceType Read(ConfigSourceType obj, ProtoBuf.ProtoReader reader){
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num) {
case 1: // StId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSourceType(), reader);
obj.StId = reader.ReadInt32();
continue;
case 2: // StName
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSourceType(), reader);
var tmp_StName_215 = reader.ReadString();
if(tmp_StName_215 != null) obj.StName = tmp_StName_215;
continue;
case 3: // StaticName
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSourceType(), reader);
var tmp_StaticName_219 = reader.ReadString();
// A later duplicate of field 3 replaces an earlier StaticName value.
if(tmp_StaticName_219 != null) obj.StaticName = tmp_StaticName_219;
continue;
case 4: // Version
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSourceType(), reader);
var tmp_Version_223 = reader.ReadString();
if(tmp_Version_223 != null) obj.Version = tmp_Version_223;
continue;
default:
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSourceType(), reader);
reader.AppendExtensionData(obj);
continue;
}
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigSourceType(), reader);
return obj;
}
/// <summary>
/// Writes one ConfigStaticConfig; here Version is field 5 because Name and NameValue take fields 2
/// and 3.
/// </summary>
private static void Write(ConfigStaticConfig obj, ProtoBuf.ProtoWriter writer){
if(obj.GetType() != typeof(ConfigStaticConfig))
    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ConfigStaticConfig), obj.GetType());
// obj.SCId
{
int val = obj.SCId;
if (val != default(int)) // implicit zero default
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
}
// obj.Name
{
string val = obj.Name;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.NameValue
{
// An empty NameValue is not written, so a reader cannot tell it apart from a missing one.
string val = obj.NameValue;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.StaticName
{
string val = obj.StaticName;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
// obj.Version
{
string val = obj.Version;
if (val == default(string)) // reference-type null default
{
}
else if(val == "") // implicit zero default
{
}
else
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
    ProtoBuf.ProtoWriter.WriteString(val, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads a ConfigStaticConfig; field 5 maps to Version, and fields 2 to 4 are the three name
/// strings in the same order as Write.
/// </summary>
private static ConfigStaticConfig Read(ConfigStaticConfig obj, ProtoBuf.ProtoReader reader){
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num) {
case 1: // SCId
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigStaticConfig(), reader);
obj.SCId = reader.ReadInt32();
continue;
case 2: // Name
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigStaticConfig(), reader);
var tmp_Name_240 = reader.ReadString();
if(tmp_Name_240 != null) obj.Name = tmp_Name_240;
continue;
case 3: // NameValue
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigStaticConfig(), reader);
var tmp_NameValue_244 = reader.ReadString();
if(tmp_NameValue_244 != null) obj.NameValue = tmp_NameValue_244;
continue;
case 4: // StaticName
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigStaticConfig(), reader);
var tmp_StaticName_248 = reader.ReadString();
if(tmp_StaticName_248 != null) obj.StaticName = tmp_StaticName_248;
continue;
case 5: // Version
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigStaticConfig(), reader);
var tmp_Version_252 = reader.ReadString();
if(tmp_Version_252 != null) obj.Version = tmp_Version_252;
continue;
default:
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigStaticConfig(), reader);
// Unknown field numbers, such as a sixth field from a longer layout, are kept for the next Write.
reader.AppendExtensionData(obj);
continue;
}
// Without any field in the stream the caller still receives a constructed ConfigStaticConfig.
if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ConfigStaticConfig(), reader);
return obj;
}
}
}
