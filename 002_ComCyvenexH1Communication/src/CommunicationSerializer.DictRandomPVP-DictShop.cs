/*
 * Encodes record types to the protobuf wire format and decodes them back, as part of a
 * protobuf-net TypeModel. Each Write method rejects subclasses and emits every member that differs
 * from its default, as a numbered field with a fixed wire type. It then appends any unknown fields
 * that were captured earlier. Each Read method walks the field headers until the reader reports
 * none are left, creating its instance only when needed and registering it with the reader. It
 * assigns known fields by number and keeps unrecognised ones as extension data. A Write and the
 * Read for the same type must agree on every field number and wire type, and the only state they
 * use is the ProtoWriter or ProtoReader they are given.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Com.Cyvenex.H1.Communication {
public sealed partial class CommunicationSerializer : TypeModel {
/// <summary>
/// Writes fields 1 to 4 as varints. Example: RPId=5 and MinRank=0 produce only the tag byte 8
/// (field 1 shifted left by 3, ORed with wire type 0) followed by the value byte 5; MinRank is
/// skipped and stays at its default when read back.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictRandomPVP instance, ProtoWriter dest)
{
// An exact-type check, so a derived instance throws instead of being written with only the base
// members.
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictRandomPVP))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictRandomPVP), instance.GetType()); }
// This one local is reused for every int member, and the assignment inside each condition reads
// each property once.
int num;
// Zero is never written, because an absent field decodes to the default. A negative value such as
// -1 takes ten bytes, since protobuf sign-extends int32 varints to 64 bits.
if((num = instance.RPId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.MinRank)!=default(int))
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.MaxRank)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.LevNum)!=default(int))
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
 // Re-emits the raw fields that Read stored through its default branch, so fields this code does
 // not know survive a read-then-write round trip. They are written after all known fields.
 ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// A non-null instance passed in is filled in place: fields present in the data overwrite its
/// members, and members absent from the data keep their current values.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.DictRandomPVP Read(global::Com.Cyvenex.H1.Communication.DictRandomPVP instance, ProtoReader source)
{
// ReadFieldHeader returns zero at the end of the message, which ends the loop.
int field; while((field = source.ReadFieldHeader()) > 0) {
switch(field)
{
// The object is created here only when the caller passed null, and NoteObject registers it with
// the reader straight after construction, before any member is set.
case 1: case 2: case 3: case 4:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomPVP();
ProtoReader.NoteObject(instance, source); }
// This inner case list repeats the outer one. A new field must be added to both lists, or it falls
// through to the default branch and ends up only in the extension data.
switch(field)
{
case 1: instance.RPId = source.ReadInt32(); break;
case 2: instance.MinRank = source.ReadInt32(); break;
case 3: instance.MaxRank = source.ReadInt32(); break;
case 4: instance.LevNum = source.ReadInt32(); break;
}
break;
// An unknown field number still needs an instance to hold it, so one is created here too before
// the raw field is stored.
default:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomPVP();
ProtoReader.NoteObject(instance, source); }
source.AppendExtensionData(instance);
break;
}}
// For an empty message the loop never runs, yet a new object with all defaults is still returned,
// so the result is never null.
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomPVP();
ProtoReader.NoteObject(instance, source); }
return instance;
}
/// <summary>
/// Writes five varint fields, numbered 1 to 5, in the same pattern, with zero values left out.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictRandomQuality instance, ProtoWriter dest)
{
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictRandomQuality))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictRandomQuality), instance.GetType()); }
int num;
if((num = instance.RQId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.HeroId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.MinLev)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.MaxLev)!=default(int))
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.HQId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
 ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Mirrors the Write above field by field. Field numbers 1 to 5 map to the same members in the same
/// order.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.DictRandomQuality Read(global::Com.Cyvenex.H1.Communication.DictRandomQuality instance, ProtoReader source)
{
int field; while((field = source.ReadFieldHeader()) > 0) {
switch(field)
{
case 1: case 2: case 3: case 4: case 5:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomQuality();
ProtoReader.NoteObject(instance, source); }
switch(field)
{
case 1: instance.RQId = source.ReadInt32(); break;
case 2: instance.HeroId = source.ReadInt32(); break;
case 3: instance.MinLev = source.ReadInt32(); break;
case 4: instance.MaxLev = source.ReadInt32(); break;
case 5: instance.HQId = source.ReadInt32(); break;
}
break;
default:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomQuality();
ProtoReader.NoteObject(instance, source); }
source.AppendExtensionData(instance);
break;
}}
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomQuality();
ProtoReader.NoteObject(instance, source); }
return instance;
}
/// <summary>
/// Writes seven varint fields. Field numbers belong to each type: LevNum is field 2 here but field
/// 4 in the DictRandomPVP encoding.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictRandomStar instance, ProtoWriter dest)
{
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictRandomStar))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictRandomStar), instance.GetType()); }
int num;
if((num = instance.RSId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.LevNum)!=default(int))
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.Star1Num)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.Star2Num)!=default(int))
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.Star3Num)!=default(int))
{
 ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.Star4Num)!=default(int))
{
 ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.Star5Num)!=default(int))
{
 ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
 ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Field numbers 3 to 7 fill Star1Num through Star5Num in sequence. If a header for one of them
/// repeats in the data, the last value read wins.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.DictRandomStar Read(global::Com.Cyvenex.H1.Communication.DictRandomStar instance, ProtoReader source)
{
int field; while((field = source.ReadFieldHeader()) > 0) {
switch(field)
{
case 1: case 2: case 3: case 4: case 5: case 6: case 7:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomStar();
ProtoReader.NoteObject(instance, source); }
switch(field)
{
case 1: instance.RSId = source.ReadInt32(); break;
case 2: instance.LevNum = source.ReadInt32(); break;
case 3: instance.Star1Num = source.ReadInt32(); break;
case 4: instance.Star2Num = source.ReadInt32(); break;
case 5: instance.Star3Num = source.ReadInt32(); break;
case 6: instance.Star4Num = source.ReadInt32(); break;
case 7: instance.Star5Num = source.ReadInt32(); break;
}
break;
default:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomStar();
ProtoReader.NoteObject(instance, source); }
source.AppendExtensionData(instance);
break;
}}
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRandomStar();
ProtoReader.NoteObject(instance, source); }
return instance;
}
/// <summary>
/// Mixes three varint fields with one length-delimited string field.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods instance, ProtoWriter dest)
{
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods), instance.GetType()); }
int num;
if((num = instance.RPGId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.RTId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.PlatformId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
string str;
// Both null and "" are skipped. The reader therefore cannot tell them apart: either one arrives as
// whatever SDKGoodsId holds on the object being filled.
if((str = instance.SDKGoodsId)!=null && str!="")
{
 ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
 ProtoWriter.WriteString(str, dest); }
 ProtoWriter.AppendExtensionData(instance, dest);
}
private static global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods Read(global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods instance, ProtoReader source)
{
// The str local serves only the string case, and its value is copied only when ReadString returns
// non-null.
int field; string str; while((field = source.ReadFieldHeader()) > 0) {
switch(field)
{
case 1: case 2: case 3: case 4:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods();
ProtoReader.NoteObject(instance, source); }
switch(field)
{
case 1: instance.RPGId = source.ReadInt32(); break;
case 2: instance.RTId = source.ReadInt32(); break;
case 3: instance.PlatformId = source.ReadInt32(); break;
// On a null result the current value is kept rather than overwritten with null.
case 4: if((str=source.ReadString())!=null) instance.SDKGoodsId=str; break;
}
break;
default:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods();
ProtoReader.NoteObject(instance, source); }
source.AppendExtensionData(instance);
break;
}}
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRechargePlatformGoods();
ProtoReader.NoteObject(instance, source); }
return instance;
}
/// <summary>
/// Writes eight fields: five varint ints, three strings, and one 32-bit float.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictRechargeType instance, ProtoWriter dest)
{
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictRechargeType))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictRechargeType), instance.GetType()); }
int num;
if((num = instance.RTId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
string str;
if((str = instance.Name)!=null && str!="")
{
 ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
 ProtoWriter.WriteString(str, dest); }
if((num = instance.RubyNum)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
// Comparing with default(float), which is 0f, also skips -0.0f, because it equals 0f. NaN is not
// equal to 0f, so it is written.
float single;
if((single = instance.CostMoney)!=default(float))
{
 // Fixed32 always takes four value bytes. Example: CostMoney=6.0f gives tag byte 0x25 (field 4
 // shifted left by 3, ORed with wire type 5) followed by the four IEEE-754 bytes.
 ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
 ProtoWriter.WriteSingle(single, dest); }
// The str local is reused for fields 5 and 6, with the same rule of skipping null or empty
// strings.
if((str = instance.GiveRuby)!=null && str!="")
{
 ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
 ProtoWriter.WriteString(str, dest); }
if((str = instance.RTType)!=null && str!="")
{
 ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
 ProtoWriter.WriteString(str, dest); }
if((num = instance.ChannelId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.PlatformId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
 ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// The fields are read back in the same numbering as the Write above. Strings are applied only when
/// non-null.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.DictRechargeType Read(global::Com.Cyvenex.H1.Communication.DictRechargeType instance, ProtoReader source)
{
int field; string str; while((field = source.ReadFieldHeader()) > 0) {
switch(field)
{
case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRechargeType();
ProtoReader.NoteObject(instance, source); }
switch(field)
{
case 1: instance.RTId = source.ReadInt32(); break;
case 2: if((str=source.ReadString())!=null) instance.Name=str; break;
case 3: instance.RubyNum = source.ReadInt32(); break;
// ReadSingle must match the Fixed32 wire type that the Write for this type uses for field 4.
case 4: instance.CostMoney = source.ReadSingle(); break;
case 5: if((str=source.ReadString())!=null) instance.GiveRuby=str; break;
case 6: if((str=source.ReadString())!=null) instance.RTType=str; break;
case 7: instance.ChannelId = source.ReadInt32(); break;
case 8: instance.PlatformId = source.ReadInt32(); break;
}
break;
default:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRechargeType();
ProtoReader.NoteObject(instance, source); }
source.AppendExtensionData(instance);
break;
}}
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictRechargeType();
ProtoReader.NoteObject(instance, source); }
return instance;
}
/// <summary>
/// Writes five varint fields, numbered 1 to 5. All of them are int, so no other local type is
/// needed.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictSearchCost instance, ProtoWriter dest)
{
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictSearchCost))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictSearchCost), instance.GetType()); }
int num;
if((num = instance.SCId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.STimes)!=default(int))
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.CostClassId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.CostPropId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.CostNum)!=default(int))
{
 ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
 ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// The reading logic is the same pattern as the other Read methods, mapping numbers 1 to 5 back to
/// the same members.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.DictSearchCost Read(global::Com.Cyvenex.H1.Communication.DictSearchCost instance, ProtoReader source)
{
int field; while((field = source.ReadFieldHeader()) > 0) {
switch(field)
{
case 1: case 2: case 3: case 4: case 5:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictSearchCost();
ProtoReader.NoteObject(instance, source); }
switch(field)
{
case 1: instance.SCId = source.ReadInt32(); break;
case 2: instance.STimes = source.ReadInt32(); break;
case 3: instance.CostClassId = source.ReadInt32(); break;
case 4: instance.CostPropId = source.ReadInt32(); break;
case 5: instance.CostNum = source.ReadInt32(); break;
}
break;
default:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictSearchCost();
ProtoReader.NoteObject(instance, source); }
source.AppendExtensionData(instance);
break;
}}
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictSearchCost();
ProtoReader.NoteObject(instance, source); }
return instance;
}
/// <summary>
/// Writes three varint fields followed by the string Content as field 4.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictSellerTalk instance, ProtoWriter dest)
{
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictSellerTalk))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictSellerTalk), instance.GetType()); }
int num;
if((num = instance.STId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.SSId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.TalkType)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
string str;
if((str = instance.Content)!=null && str!="")
{
 ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
 ProtoWriter.WriteString(str, dest); }
 ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Field 4 is read as a length-delimited string. The other known fields are int32 varints.
/// </summary>
private static global::Com.Cyvenex.H1.Communication.DictSellerTalk Read(global::Com.Cyvenex.H1.Communication.DictSellerTalk instance, ProtoReader source)
{
int field; string str; while((field = source.ReadFieldHeader()) > 0) {
switch(field)
{
case 1: case 2: case 3: case 4:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictSellerTalk();
ProtoReader.NoteObject(instance, source); }
switch(field)
{
case 1: instance.STId = source.ReadInt32(); break;
case 2: instance.SSId = source.ReadInt32(); break;
case 3: instance.TalkType = source.ReadInt32(); break;
case 4: if((str=source.ReadString())!=null) instance.Content=str; break;
}
break;
default:
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictSellerTalk();
ProtoReader.NoteObject(instance, source); }
source.AppendExtensionData(instance);
break;
}}
if(instance==null) { instance = new global::Com.Cyvenex.H1.Communication.DictSellerTalk();
ProtoReader.NoteObject(instance, source); }
return instance;
}
/// <summary>
/// Writes nine fields, mostly int32 varints. AliveNum, field 6, is the one 64-bit value.
/// </summary>
private static void Write(global::Com.Cyvenex.H1.Communication.DictShop instance, ProtoWriter dest)
{
if(instance.GetType()!=typeof(global::Com.Cyvenex.H1.Communication.DictShop))
{
 TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictShop), instance.GetType()); }
int num;
if((num = instance.Sid)!=default(int))
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.ShopClassId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.ReCostType)!=default(int))
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.ItemNum)!=default(int))
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.AliveType)!=default(int))
{
 ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
// This long local exists only for AliveNum. The int local num cannot hold its full range.
long lng;
// Written with WriteInt64, so the varint grows with magnitude. Example: 2^40 needs 41 bits, which
// takes six 7-bit groups, so it is six bytes after the tag.
if((lng = instance.AliveNum)!=default(long))
{
 ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
 ProtoWriter.WriteInt64(lng, dest); }
if((num = instance.SellerId)!=default(int))
{
 ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.OpenRate)!=default(int))
{
 ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
if((num = instance.InitInfluenceRate)!=default(int))
{
 ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest); }
 // Unknown fields are appended after field 9, so on the wire they always follow the known members.
 ProtoWriter.AppendExtensionData(instance, dest);
}
}
}
