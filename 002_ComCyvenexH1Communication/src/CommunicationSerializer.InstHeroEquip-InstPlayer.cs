/*
 * Converts five message types to and from the protocol buffer wire format through protobuf-net's
 * low-level ProtoReader and ProtoWriter, as part of the CommunicationSerializer type model. Each
 * Write method shown first rejects subclasses, then emits fields in ascending field-number order,
 * skipping any value equal to zero, false, null or the empty string, and finally replays any
 * stored unknown fields. Each Read method loops over field headers, creates the target object on
 * the first field it meets if none was passed in, and assigns values by field number. Unknown
 * field numbers are stored on the object as extension data, so a later Write emits them again.
 * Every Read returns a non-null object, even for an empty message.
 */
namespace Com.Cyvenex.H1.Communication
{
public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Fills an InstHeroEquip from the reader, or merges into the passed instance when it is not null:
/// fields present in the stream overwrite its properties, and absent ones keep their current
/// values. Field numbers map to properties as 1 HEId, 2 HeroId, 3 PId, 4 GoodsId, 5 CurrentLevel, 6
/// CurrentExp, 7 EquipLocation and 8 Version.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.InstHeroEquip Read(global::Com.Cyvenex.H1.Communication.InstHeroEquip instance, global::ProtoBuf.ProtoReader reader)
{
int num;
// ReadFieldHeader returns the next field number, or zero once the current message is used up,
// which ends the loop. The reader is then positioned on that field's payload, so each case must
// consume exactly one value.
while ((num = reader.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
// The object is created lazily inside every case, not before the loop, so a caller-supplied
// instance is reused. NoteObject registers the new object with the reader as soon as it exists,
// before any of its fields are assigned.
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
// HEId travels as a 64-bit varint, while HeroId and the other int properties below use 32-bit
// reads. Swapping the read width for a field would misread values outside the int range.
instance.HEId = reader.ReadInt64();
break;
case 2:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
instance.HeroId = reader.ReadInt32();
break;
case 3:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
instance.PId = reader.ReadInt64();
break;
case 4:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
instance.GoodsId = reader.ReadInt32();
break;
case 5:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
instance.CurrentLevel = reader.ReadInt32();
break;
case 6:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
instance.CurrentExp = reader.ReadInt32();
break;
case 7:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
instance.EquipLocation = reader.ReadInt32();
break;
case 8:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
// Version is assigned only when the read string is non-null. A null result therefore leaves any
// value already on the instance in place.
string s = reader.ReadString();
if (s != null)
instance.Version = s;
break;
default:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
// Field numbers with no case are not dropped. AppendExtensionData copies the raw field into the
// instance's extension store, so newer fields survive a read and a later write.
reader.AppendExtensionData(instance);
break;
}
// A zero-length message never enters the loop body, so this creates a fresh object. This keeps the
// return value non-null when the caller passed null.
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroEquip(), reader);
return instance;
}
/// <summary>
/// Writes an InstHeroSkill as fields 1 IHSId, 2 PId, 3 HeroId, 4 HSId, 5 HSLevel and 6 Version.
/// These are the same numbers its Read method switches on, so renumbering one side without the
/// other silently misroutes data.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.InstHeroSkill instance, global::ProtoBuf.ProtoWriter writer)
{
// Only an exact InstHeroSkill is accepted. A derived type would otherwise be written as its base
// and lose its extra members, so ThrowUnexpectedSubtype raises instead.
if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstHeroSkill))
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstHeroSkill), instance.GetType());
long num1 = instance.IHSId;
// Zero is the default and is not written at all. A reader merging into an existing object
// therefore keeps its previous IHSId rather than resetting it to zero. The header for field 1 as a
// varint is the single byte (1<<3)|0 = 8; a value of 300 follows as the bytes 0xAC 0x02.
if (num1 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
}
long num2 = instance.PId;
if (num2 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
}
int num3 = instance.HeroId;
if (num3 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
}
int num4 = instance.HSId;
if (num4 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
}
int num5 = instance.HSLevel;
if (num5 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
}
string s = instance.Version;
// Null and empty strings are both skipped, so the receiving side cannot tell them apart; its
// Version stays as it was.
if (s != null && !(s == ""))
{
// String fields use the length-delimited wire type. For field 6 the tag is (6<<3)|2 = 50, followed
// by the UTF-8 byte length and the bytes.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s, writer);
}
// This writes any unknown fields captured by an earlier Read after the known ones. It keeps the
// round trip lossless for field numbers this model does not know.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}
/// <summary>
/// Reads an InstHeroSkill, mirroring Write's numbering: 1 IHSId, 2 PId, 3 HeroId, 4 HSId, 5
/// HSLevel, 6 Version. Fields may arrive in any order, and a repeated field number overwrites the
/// earlier value.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.InstHeroSkill Read(global::Com.Cyvenex.H1.Communication.InstHeroSkill instance, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
instance.IHSId = reader.ReadInt64();
break;
case 2:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
instance.PId = reader.ReadInt64();
break;
case 3:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
instance.HeroId = reader.ReadInt32();
break;
case 4:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
instance.HSId = reader.ReadInt32();
break;
case 5:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
instance.HSLevel = reader.ReadInt32();
break;
case 6:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
// A null string leaves the current Version untouched. An empty string is never sent by Write, so
// an instance keeps its initial Version in that case.
string s = reader.ReadString();
if (s != null)
instance.Version = s;
break;
default:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
reader.AppendExtensionData(instance);
break;
}
// This is reached with a null instance only when the message carried no fields at all.
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstHeroSkill(), reader);
return instance;
}
/// <summary>
/// Writes the four InstMineralDefenderHero fields: 1 MDId, 2 MDPId, 3 HeroId, 4 Version. Zero ids
/// and null or empty Version are omitted.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero instance, global::ProtoBuf.ProtoWriter writer)
{
if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero))
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero), instance.GetType());
long num1 = instance.MDId;
if (num1 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
}
// MDPId is field 2 here but field 1 in InstMineralDefenderPlayer. Field numbers are scoped to each
// message type, so the same property name can carry a different number.
long num2 = instance.MDPId;
if (num2 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
}
int num3 = instance.HeroId;
if (num3 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
}
string s = instance.Version;
if (s != null && !(s == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s, writer);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}
/// <summary>
/// Reads an InstMineralDefenderHero using Write's numbers 1 to 4. Other numbers are kept as
/// extension data.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero Read(global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero instance, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero(), reader);
instance.MDId = reader.ReadInt64();
break;
case 2:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero(), reader);
instance.MDPId = reader.ReadInt64();
break;
case 3:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero(), reader);
instance.HeroId = reader.ReadInt32();
break;
case 4:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero(), reader);
string s = reader.ReadString();
if (s != null)
instance.Version = s;
break;
default:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero(), reader);
reader.AppendExtensionData(instance);
break;
}
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderHero(), reader);
return instance;
}
/// <summary>
/// Writes InstMineralDefenderPlayer as 1 MDPId, 2 PMId, 3 MNum, 4 PId, 5 AlreadyProduct, 6
/// DefendTime, 7 Version. The long fields use 64-bit varints and the int fields use 32-bit ones.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer instance, global::ProtoBuf.ProtoWriter writer)
{
if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer))
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer), instance.GetType());
long num1 = instance.MDPId;
if (num1 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
}
long num2 = instance.PMId;
if (num2 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
}
int num3 = instance.MNum;
if (num3 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
}
// PId is field 4 even though it is a long placed between int fields. The number, not the
// property's position, decides where Read assigns it.
long num4 = instance.PId;
if (num4 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num4, writer);
}
int num5 = instance.AlreadyProduct;
if (num5 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
}
// DefendTime is written only when non-zero. A zero DefendTime is therefore indistinguishable on
// the wire from an absent one.
long num6 = instance.DefendTime;
if (num6 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num6, writer);
}
string s = instance.Version;
if (s != null && !(s == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s, writer);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}
/// <summary>
/// Reads InstMineralDefenderPlayer with the same 1 to 7 numbering as its Write. Each case creates
/// the object lazily before assigning, as in the other readers.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer Read(global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer instance, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
instance.MDPId = reader.ReadInt64();
break;
case 2:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
instance.PMId = reader.ReadInt64();
break;
case 3:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
instance.MNum = reader.ReadInt32();
break;
case 4:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
instance.PId = reader.ReadInt64();
break;
case 5:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
instance.AlreadyProduct = reader.ReadInt32();
break;
case 6:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
instance.DefendTime = reader.ReadInt64();
break;
case 7:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
string s = reader.ReadString();
if (s != null)
instance.Version = s;
break;
default:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
reader.AppendExtensionData(instance);
break;
}
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer(), reader);
return instance;
}
/// <summary>
/// Writes all 23 InstPlayer fields in numeric order, mixing 64-bit and 32-bit varints, strings and
/// one boolean. Any value at its default is left out of the output.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayer instance, global::ProtoBuf.ProtoWriter writer)
{
if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.InstPlayer))
global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.InstPlayer), instance.GetType());
long num1 = instance.PId;
if (num1 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
}
// NickName, IconHeroId, PlatformKey, PlatformUserId, PlayerKey, DeviceKey and Version are the
// string fields. They are numbered 2, 3, 4, 5, 7, 9 and 23, and each is skipped when null or
// empty.
string s1 = instance.NickName;
if (s1 != null && !(s1 == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s1, writer);
}
// IconHeroId is a string property and is written with the length-delimited wire type. Read assigns
// it back from ReadString, so changing it to a number type needs both sides changed.
string s2 = instance.IconHeroId;
if (s2 != null && !(s2 == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s2, writer);
}
string s3 = instance.PlatformKey;
if (s3 != null && !(s3 == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s3, writer);
}
string s4 = instance.PlatformUserId;
if (s4 != null && !(s4 == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s4, writer);
}
long num2 = instance.AccountId;
if (num2 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
}
string s5 = instance.PlayerKey;
if (s5 != null && !(s5 == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s5, writer);
}
// Only true is written. False is the default and is omitted, so a merging reader keeps its
// existing BindState when the sender's value is false.
bool flag = instance.BindState;
if (flag)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
// The tag for field 8 as a varint is (8<<3)|0 = 64, and a true value follows as the single byte 1.
global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
}
string s6 = instance.DeviceKey;
if (s6 != null && !(s6 == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s6, writer);
}
long num3 = instance.RegisterTime;
if (num3 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
}
long num4 = instance.LastLoginTime;
if (num4 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num4, writer);
}
int num5 = instance.PLId;
if (num5 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
}
int num6 = instance.PCurrentExp;
if (num6 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
}
int num7 = instance.CurrentPower;
if (num7 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
}
int num8 = instance.SkillPointNum;
if (num8 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
}
// CycSkillPointTime is a long, written as a 64-bit varint under field 16.
long num9 = instance.CycSkillPointTime;
if (num9 != 0L)
{
// From field 16 upward the tag no longer fits in one byte. Field 16 gives (16<<3)|0 = 128, encoded
// as 0x80 0x01.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num9, writer);
}
int num10 = instance.VLId;
if (num10 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
}
int num11 = instance.HPId;
if (num11 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
}
int num12 = instance.MaxArenRankNum;
if (num12 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
}
int num13 = instance.PlatformId;
if (num13 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
}
int num14 = instance.PCId;
if (num14 != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
}
// LastRequstTime goes under field 22. Its tag (22<<3)|0 = 176 is encoded as the two bytes 0xB0
// 0x01.
long num15 = instance.LastRequstTime;
if (num15 != 0L)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(num15, writer);
}
string s7 = instance.Version;
if (s7 != null && !(s7 == ""))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(s7, writer);
}
// Unknown fields held on the InstPlayer are emitted after field 23.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}
/// <summary>
/// Reads InstPlayer, dispatching on field numbers 1 to 23 exactly as Write assigns them.
/// Unrecognized numbers go to extension data instead of causing an error.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.InstPlayer Read(global::Com.Cyvenex.H1.Communication.InstPlayer instance, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.PId = reader.ReadInt64();
break;
case 2:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
// Each string case reads into its own local and assigns only when non-null. This is the same
// pattern as the Version cases in the other readers.
string s1 = reader.ReadString();
if (s1 != null)
instance.NickName = s1;
break;
case 3:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
string s2 = reader.ReadString();
if (s2 != null)
instance.IconHeroId = s2;
break;
case 4:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
string s3 = reader.ReadString();
if (s3 != null)
instance.PlatformKey = s3;
break;
case 5:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
string s4 = reader.ReadString();
if (s4 != null)
instance.PlatformUserId = s4;
break;
case 6:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.AccountId = reader.ReadInt64();
break;
case 7:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
string s5 = reader.ReadString();
if (s5 != null)
instance.PlayerKey = s5;
break;
case 8:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
// ReadBoolean reads the varint payload written by WriteBoolean for field 8.
instance.BindState = reader.ReadBoolean();
break;
case 9:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
string s6 = reader.ReadString();
if (s6 != null)
instance.DeviceKey = s6;
break;
case 10:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.RegisterTime = reader.ReadInt64();
break;
case 11:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.LastLoginTime = reader.ReadInt64();
break;
case 12:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.PLId = reader.ReadInt32();
break;
case 13:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.PCurrentExp = reader.ReadInt32();
break;
case 14:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.CurrentPower = reader.ReadInt32();
break;
case 15:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.SkillPointNum = reader.ReadInt32();
break;
case 16:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.CycSkillPointTime = reader.ReadInt64();
break;
case 17:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.VLId = reader.ReadInt32();
break;
case 18:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.HPId = reader.ReadInt32();
break;
case 19:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.MaxArenRankNum = reader.ReadInt32();
break;
case 20:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.PlatformId = reader.ReadInt32();
break;
case 21:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.PCId = reader.ReadInt32();
break;
case 22:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
instance.LastRequstTime = reader.ReadInt64();
break;
case 23:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
// Version is field 23 for InstPlayer, where the other four types use fields 8, 6, 4 and 7. Its
// number depends on the type.
string s7 = reader.ReadString();
if (s7 != null)
instance.Version = s7;
break;
default:
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
// Unknown fields are appended to the instance's extension data here. A read followed by a write
// therefore resends them.
reader.AppendExtensionData(instance);
break;
}
// This ensures the caller gets an InstPlayer object even from an empty message.
if (instance == null)
global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.InstPlayer(), reader);
return instance;
}
}
}
