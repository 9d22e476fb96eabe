/*
 * Static protobuf-net serializers pair a Write and a Read for each message type, turning its
 * fields into protobuf wire data and back. Write checks the exact runtime type first. It then
 * emits each field that differs from its default under a fixed field number, and finally re-emits
 * any unknown fields held as extension data. Read loops over field headers until the reader
 * reports none left, creating the instance lazily and registering it with the reader before
 * storing a value, and it sends unrecognised field numbers to extension data. Read never returns
 * null, even for an empty message, and the field numbers used by Write and Read must match for a
 * message to round-trip.
 */
namespace Com.Cyvenex.H1.Communication {

public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

/// <summary>
/// Merges fields 1 to 3 into obj, or into a new instance when obj is null, and returns that
/// instance. A field absent from the stream leaves the instance's current value as it was, so
/// merging into an existing object overwrites only the fields actually sent.
/// </summary>
static CSExpeditionEmploy Read(CSExpeditionEmploy obj, ProtoBuf.ProtoReader reader) {
int num;
// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each pass consumes
// exactly one field, and if a scalar field number appears twice, the later value overwrites the
// earlier one.
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
// The instance is created only when the first field arrives. NoteObject registers it with the
// reader before any value is stored on it; the same block repeats in every case and after the
// loop.
if ((object)(obj) == null) {
CSExpeditionEmploy __x = new CSExpeditionEmploy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Field 1 is a varint read as a 32-bit int, so a value such as 250 written by WriteInt32 comes
// back as 250.
int value = reader.ReadInt32();
obj.employPId = value;
continue;
}
case 2: {
if ((object)(obj) == null) {
CSExpeditionEmploy __x = new CSExpeditionEmploy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
int value = reader.ReadInt32();
obj.employHeroId = value;
continue;
}
case 3: {
if ((object)(obj) == null) {
CSExpeditionEmploy __x = new CSExpeditionEmploy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
int value = reader.ReadInt32();
obj.employCost = value;
continue;
}
// Any field number other than 1, 2 or 3 is kept as extension data on obj instead of being dropped,
// so writing the same object later can send it on again.
default: {
if ((object)(obj) == null) {
CSExpeditionEmploy __x = new CSExpeditionEmploy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
// For an empty message the loop ends at once, and obj is still null if none was passed in.
// Creating it here means the caller always receives an instance.
if ((object)(obj) == null) {
CSExpeditionEmploy __x = new CSExpeditionEmploy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

/// <summary>
/// Write needs a non-null obj, because GetType is called on it before anything else. It throws for
/// any derived type, so a subclass is never written using only this type's layout.
/// </summary>
static void Write(CSFinishTask obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSFinishTask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSFinishTask), (obj).GetType());
int num = (int)(obj).TaskId;
// A TaskId of 0 is not written at all. Reading such a message leaves TaskId at whatever value the
// read instance already holds.
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
// Small positive ids such as 5 take one varint byte. Protobuf encodes a negative int32 varint in
// ten bytes.
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
// Extension data is appended after the known fields, so unknown fields collected by an earlier
// Read are written back out.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Mirrors Write: field 1 is stored in TaskId and every other number goes to extension data.
/// </summary>
static CSFinishTask Read(CSFinishTask obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSFinishTask __x = new CSFinishTask();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
int value = reader.ReadInt32();
obj.TaskId = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSFinishTask __x = new CSFinishTask();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSFinishTask __x = new CSFinishTask();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGamble obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGamble)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGamble), (obj).GetType());
int num = (int)(obj).times;
// times and BTId are each written only when non-zero, in field-number order. For times 3 and BTId
// 0 the message carries just field 1, and reading it sets times to 3 and leaves BTId as it was.
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
num = (int)(obj).BTId;
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Both cases store into the shared value local. Fields may arrive in any order, so a stream with
/// field 2 before field 1 fills the same two members.
/// </summary>
static CSGamble Read(CSGamble obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
int value;
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSGamble __x = new CSGamble();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
value = reader.ReadInt32();
obj.times = value;
continue;
}
case 2: {
if ((object)(obj) == null) {
CSGamble __x = new CSGamble();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
value = reader.ReadInt32();
obj.BTId = value;
continue;
}
// A header numbered 3 or higher lands here and is kept as extension data.
default: {
if ((object)(obj) == null) {
CSGamble __x = new CSGamble();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGamble __x = new CSGamble();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

/// <summary>
/// CSGameState has no known fields, so Write emits only extension data. An instance without any
/// extension data produces an empty message.
/// </summary>
static void Write(CSGameState obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGameState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGameState), (obj).GetType());
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGameState Read(CSGameState obj, ProtoBuf.ProtoReader reader) {
int num;
// With no case labels, every incoming field goes through the default branch into extension data.
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSGameState __x = new CSGameState();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGameState __x = new CSGameState();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGameVersion obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGameVersion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGameVersion), (obj).GetType());
string str = (string)(obj).version;
// A null version and an empty string are both skipped, so neither reaches the wire. After a round
// trip the two cannot be told apart, and the reading instance keeps its existing version.
if (object.ReferenceEquals(str, default(string))) {}
else if (str != "") {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
// The string is written length-delimited, with wire type String, as UTF-8 bytes.
ProtoBuf.ProtoWriter.WriteString(str, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGameVersion Read(CSGameVersion obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSGameVersion __x = new CSGameVersion();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
string str = reader.ReadString();
// The null check keeps the existing version when the reader yields no string. Any non-null result,
// including an empty one, replaces it.
if ((object)(str) != null) obj.version = str;
continue;
}
default: {
if ((object)(obj) == null) {
CSGameVersion __x = new CSGameVersion();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGameVersion __x = new CSGameVersion();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

/// <summary>
/// Same field-less shape as CSGameState: only extension data is written.
/// </summary>
static void Write(CSGetArenaReport obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetArenaReport)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetArenaReport), (obj).GetType());
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetArenaReport Read(CSGetArenaReport obj, ProtoBuf.ProtoReader reader) {
int num;
// Every header is treated as unknown, so a CSGetArenaReport read from any stream holds its content
// only as extension data.
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSGetArenaReport __x = new CSGetArenaReport();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetArenaReport __x = new CSGetArenaReport();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGetDefendPower obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetDefendPower)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetDefendPower), (obj).GetType());
// DHId is a 64-bit value written as a varint under field 1, and it is omitted when it is 0.
long num = (long)(obj).DHId;
if (num != default(long)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt64(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetDefendPower Read(CSGetDefendPower obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSGetDefendPower __x = new CSGetDefendPower();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Field 1 is read with ReadInt64 to match WriteInt64, so ids above 2,147,483,647, which do not fit
// in an int, survive the round trip.
long value = reader.ReadInt64();
obj.DHId = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSGetDefendPower __x = new CSGetDefendPower();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetDefendPower __x = new CSGetDefendPower();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

/// <summary>
/// No known fields: the message body is only the extension data.
/// </summary>
static void Write(CSGetMail obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetMail)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetMail), (obj).GetType());
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetMail Read(CSGetMail obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSGetMail __x = new CSGetMail();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetMail __x = new CSGetMail();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGetMailAccessory obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetMailAccessory)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetMailAccessory), (obj).GetType());
// PMId follows the same 64-bit rule as DHId above: a value of 0 sends nothing, and any other value
// such as 9000000000 is sent as a single field-1 varint.
long num = (long)(obj).PMId;
if (num != default(long)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt64(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetMailAccessory Read(CSGetMailAccessory obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSGetMailAccessory __x = new CSGetMailAccessory();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Reads the 64-bit varint back into PMId, overwriting any value the instance held.
long value = reader.ReadInt64();
obj.PMId = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSGetMailAccessory __x = new CSGetMailAccessory();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetMailAccessory __x = new CSGetMailAccessory();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGetPlayerInfo obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetPlayerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetPlayerInfo), (obj).GetType());
// PId is skipped when it is 0, so a reader cannot tell an explicit 0 from an absent id.
long num = (long)(obj).PId;
if (num != default(long)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt64(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetPlayerInfo Read(CSGetPlayerInfo obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSGetPlayerInfo __x = new CSGetPlayerInfo();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// The last field-1 entry wins if the stream repeats it.
long value = reader.ReadInt64();
obj.PId = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSGetPlayerInfo __x = new CSGetPlayerInfo();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetPlayerInfo __x = new CSGetPlayerInfo();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGetRankInfo obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetRankInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetRankInfo), (obj).GetType());
// Field-less message: Write passes through only extension data.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetRankInfo Read(CSGetRankInfo obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSGetRankInfo __x = new CSGetRankInfo();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetRankInfo __x = new CSGetRankInfo();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGetServerTime obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetServerTime)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetServerTime), (obj).GetType());
// Field-less message: the written output is empty unless an earlier Read stored unknown fields on
// obj.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetServerTime Read(CSGetServerTime obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSGetServerTime __x = new CSGetServerTime();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetServerTime __x = new CSGetServerTime();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGetWorshipInfo obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGetWorshipInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGetWorshipInfo), (obj).GetType());
// Field-less message: only extension data is emitted.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSGetWorshipInfo Read(CSGetWorshipInfo obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSGetWorshipInfo __x = new CSGetWorshipInfo();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGetWorshipInfo __x = new CSGetWorshipInfo();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSGoodsCompound obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSGoodsCompound)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGoodsCompound), (obj).GetType());
// goodsID goes under field 1 and needGoodsID under field 2. For goodsID 12 and needGoodsID 0 only
// field 1 is sent, and a reader merging into an existing instance keeps its old needGoodsID.
int num = (int)(obj).goodsID;
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
num = (int)(obj).needGoodsID;
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Field 1 is stored in goodsID and field 2 in needGoodsID. All other numbers go to extension data.
/// </summary>
static CSGoodsCompound Read(CSGoodsCompound obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
int value;
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSGoodsCompound __x = new CSGoodsCompound();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
value = reader.ReadInt32();
obj.goodsID = value;
continue;
}
case 2: {
if ((object)(obj) == null) {
CSGoodsCompound __x = new CSGoodsCompound();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
value = reader.ReadInt32();
obj.needGoodsID = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSGoodsCompound __x = new CSGoodsCompound();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSGoodsCompound __x = new CSGoodsCompound();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSInitArena obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSInitArena)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSInitArena), (obj).GetType());
// Each hero id is written as its own field-1 entry rather than as a packed block. A null list
// writes nothing, and so does an empty list. For [3, 7] the output is header 1, varint 3, header
// 1, varint 7.
System.Collections.Generic.List<int> list = (System.Collections.Generic.List<int>)(obj).heroIds;
if (list != default(System.Collections.Generic.List<int>)) {
// The List<int> struct enumerator walks the items in list order, and that order is kept on the
// wire.
System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
while (enumerator.MoveNext()) {
int item = (int)enumerator.Current;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(item, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSInitArena Read(CSInitArena obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSInitArena __x = new CSInitArena();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Decoded ids are appended to the list already on obj rather than replacing it. Reading [3, 7]
// into an instance whose list holds [5] gives [5, 3, 7].
System.Collections.Generic.List<int> list = (System.Collections.Generic.List<int>)(obj).heroIds;
if ((object)(list) == null) list = new System.Collections.Generic.List<int>();
// Both encodings of a repeated int are accepted. A wire type other than String means one varint
// per header, while wire type String means a packed, length-prefixed run of varints.
if ((ProtoBuf.WireType)(reader.WireType) != ProtoBuf.WireType.String) {
int field = reader.FieldNumber;
// After the first value, TryReadFieldHeader consumes another header only if it carries the same
// field number, so a run of consecutive field-1 entries is read in this one pass. A header with
// any other number is left for the outer loop.
do list.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(field));
} else {
// StartSubItem reads the length prefix and limits reading to that many bytes. HasSubValue stays
// true until those bytes are used up, and EndSubItem returns the reader to the enclosing message.
ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
ProtoBuf.ProtoReader.EndSubItem(token, reader);
}
continue;
}
// Field numbers other than 1 go to extension data, so ids sent under field 1 are the only ones
// added to heroIds.
default: {
if ((object)(obj) == null) {
CSInitArena __x = new CSInitArena();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSInitArena __x = new CSInitArena();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSInitExpeditionCopy obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSInitExpeditionCopy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSInitExpeditionCopy), (obj).GetType());
// copyNum is written under field 1 only when it is non-zero.
int num = (int)(obj).copyNum;
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSInitExpeditionCopy Read(CSInitExpeditionCopy obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSInitExpeditionCopy __x = new CSInitExpeditionCopy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Reads the field-1 varint as an int into copyNum.
int value = reader.ReadInt32();
obj.copyNum = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSInitExpeditionCopy __x = new CSInitExpeditionCopy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSInitExpeditionCopy __x = new CSInitExpeditionCopy();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSInitPlayerExtends obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSInitPlayerExtends)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSInitPlayerExtends), (obj).GetType());
// CSInitPlayerExtends carries no known fields, so only extension data is written.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSInitPlayerExtends Read(CSInitPlayerExtends obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSInitPlayerExtends __x = new CSInitPlayerExtends();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSInitPlayerExtends __x = new CSInitPlayerExtends();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSIntoArena obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSIntoArena)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSIntoArena), (obj).GetType());
// CSIntoArena carries no known fields, so only extension data is written.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSIntoArena Read(CSIntoArena obj, ProtoBuf.ProtoReader reader) {
int num;
// Each header of a CSIntoArena message is unknown to this reader and is kept as extension data.
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
default: {
if ((object)(obj) == null) {
CSIntoArena __x = new CSIntoArena();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSIntoArena __x = new CSIntoArena();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSJumpBattle obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSJumpBattle)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSJumpBattle), (obj).GetType());
// copyId goes under field 1 and battleNum under field 2, each skipped at 0. For copyId 4 and
// battleNum 2 the body is header 1, 4, header 2, 2.
int num = (int)(obj).copyId;
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
num = (int)(obj).battleNum;
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSJumpBattle Read(CSJumpBattle obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
int value;
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSJumpBattle __x = new CSJumpBattle();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Writes into copyId; a later field-1 entry in the same message would replace it.
value = reader.ReadInt32();
obj.copyId = value;
continue;
}
case 2: {
if ((object)(obj) == null) {
CSJumpBattle __x = new CSJumpBattle();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Writes into battleNum; a stream without field 2 leaves it unchanged.
value = reader.ReadInt32();
obj.battleNum = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSJumpBattle __x = new CSJumpBattle();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSJumpBattle __x = new CSJumpBattle();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSKillCoolingTime obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSKillCoolingTime)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSKillCoolingTime), (obj).GetType());
// MCId is written as a 32-bit varint under field 1 when it is non-zero.
int num = (int)(obj).MCId;
if (num != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

static CSKillCoolingTime Read(CSKillCoolingTime obj, ProtoBuf.ProtoReader reader) {
int num;
while ((num = reader.ReadFieldHeader()) > 0) {
switch(num) {
case 1: {
if ((object)(obj) == null) {
CSKillCoolingTime __x = new CSKillCoolingTime();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
// Reads the field-1 varint into MCId.
int value = reader.ReadInt32();
obj.MCId = value;
continue;
}
default: {
if ((object)(obj) == null) {
CSKillCoolingTime __x = new CSKillCoolingTime();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
reader.AppendExtensionData(obj);
continue;
}
}
}
if ((object)(obj) == null) {
CSKillCoolingTime __x = new CSKillCoolingTime();
ProtoBuf.ProtoReader.NoteObject(__x, reader);
obj = __x;
}
return obj;
}

}

sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

static void Write(CSLeaveMineral obj, ProtoBuf.ProtoWriter writer) {
if ((object)(obj).GetType() != typeof(CSLeaveMineral)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSLeaveMineral), (obj).GetType());
// PMId is written as a 64-bit varint under field 1 and is skipped when it is 0, the same rule as
// CSGetMailAccessory.
long num = (long)(obj).PMId;
if (num != default(long)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt64(num, writer);
}
// Unknown fields held on obj follow PMId on the wire.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

}

}
