/*
 * Serializes a family of shop and sign-in reward records to and from the protobuf wire format, as
 * static Write and Read overloads on the CommunicationSerializer type model. Each Write checks
 * that the object is exactly the expected type. It then emits every field that is nonzero or
 * non-empty, with a fixed field number and wire type, and finishes by appending any unknown fields
 * kept from an earlier read. Each Read loops over field headers and creates and registers its
 * target only when first needed. It assigns known fields and stores unknown ones as extension
 * data, so the same method both builds new objects and merges into existing ones. The field number
 * and wire type of each field in a Write must match the case in the Read for that type, or a round
 * trip will misread or lose data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : TypeModel
    {
// Merge DictShop type item.
        private static DictShop Read(DictShop result, ProtoReader source)
        {
            // The result may be null, in which case a new DictShop is built, or an existing
            // instance, in which case it is merged. When merging, fields present in the stream
            // overwrite current values and absent fields keep what the object already holds. The
            // method never returns null.
            int num;
            // ReadFieldHeader returns the next field number, or zero once the current message
            // ends, so this loop consumes exactly one message's fields. For example, a tag byte
            // 0x08 decodes to field 1 with wire type Variant, and 0x48 decodes to field 9.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // Every case repeats this lazy creation, so a new object exists only
                            // once there is something to store in it. When the caller passes an
                            // existing object, creation is skipped and fields land on that object
                            // instead.
                            if (result == null)
                            {
                                DictShop local1 = new DictShop();
                                // NoteObject registers the new instance with the reader right
                                // after construction and before any field is assigned, so the
                                // reader's object tracking knows about it from the start.
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            // Variant int32 decoding: for example, the bytes 0x96 0x01 after tag
                            // 0x08 decode to 150, which becomes Sid. A later repeat of field 1 in
                            // the same stream simply overwrites it.
                            int num2 = source.ReadInt32();
                            result.Sid = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictShop local5 = new DictShop();
                                ProtoReader.NoteObject(local5, source);
                                result = local5;
                            }
                            int num3 = source.ReadInt32();
                            result.ShopClassId = num3;
                            break;
                        }
                    case 3:
                        {
                            if (result == null)
                            {
                                DictShop local6 = new DictShop();
                                ProtoReader.NoteObject(local6, source);
                                result = local6;
                            }
                            int num4 = source.ReadInt32();
                            result.ReCostType = num4;
                            break;
                        }
                    case 4:
                        {
                            if (result == null)
                            {
                                DictShop local7 = new DictShop();
                                ProtoReader.NoteObject(local7, source);
                                result = local7;
                            }
                            int num5 = source.ReadInt32();
                            result.ItemNum = num5;
                            break;
                        }
                    case 5:
                        {
                            if (result == null)
                            {
                                DictShop local8 = new DictShop();
                                ProtoReader.NoteObject(local8, source);
                                result = local8;
                            }
                            int num6 = source.ReadInt32();
                            result.AliveType = num6;
                            break;
                        }
                    case 6:
                        {
                            if (result == null)
                            {
                                DictShop local9 = new DictShop();
                                ProtoReader.NoteObject(local9, source);
                                result = local9;
                            }
                            // Field 6 is the only 64-bit field in this message and is read with
                            // ReadInt64. Values above int.MaxValue therefore survive, which an
                            // int32 read could not hold.
                            long num7 = source.ReadInt64();
                            result.AliveNum = num7;
                            break;
                        }
                    case 7:
                        {
                            if (result == null)
                            {
                                DictShop local10 = new DictShop();
                                ProtoReader.NoteObject(local10, source);
                                result = local10;
                            }
                            int num8 = source.ReadInt32();
                            result.SellerId = num8;
                            break;
                        }
                    case 8:
                        {
                            if (result == null)
                            {
                                DictShop local11 = new DictShop();
                                ProtoReader.NoteObject(local11, source);
                                result = local11;
                            }
                            int num9 = source.ReadInt32();
                            result.OpenRate = num9;
                            break;
                        }
                    case 9:
                        {
                            if (result == null)
                            {
                                DictShop local12 = new DictShop();
                                ProtoReader.NoteObject(local12, source);
                                result = local12;
                            }
                            int num10 = source.ReadInt32();
                            result.InitInfluenceRate = num10;
                            break;
                        }
                    // A field number with no case is not dropped. AppendExtensionData keeps its
                    // raw bytes on the object, and the Write methods in this class put such data
                    // back on output through ProtoWriter.AppendExtensionData.
                    default:
                        {
                            if (result == null)
                            {
                                DictShop local13 = new DictShop();
                                ProtoReader.NoteObject(local13, source);
                                result = local13;
                            }
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // If the message is empty, the loop exits at once with result still null. A fresh
            // registered DictShop is built here, so callers receive an object with default values
            // rather than null.
            if (result == null)
            {
                DictShop local16 = new DictShop();
                ProtoReader.NoteObject(local16, source);
                result = local16;
            }
            return result;
        }

// Write DictShopAutoReRule type item.
        private static void Write(DictShopAutoReRule obj, ProtoWriter dest)
        {
            // The exact runtime-type comparison rejects derived instances through
            // ThrowUnexpectedSubtype. This writer only knows the three DictShopAutoReRule fields,
            // so a subclass would otherwise be written as its base with any extra members left
            // out.
            if (obj.GetType() != typeof(DictShopAutoReRule))
            {
                ThrowUnexpectedSubtype(typeof(DictShopAutoReRule), obj.GetType());
            }
            // Zero is the protobuf default and is omitted, so a DSARId of 0 writes no bytes. A
            // reader then sees the field as absent: a new object keeps 0, and an object being
            // merged keeps whatever value it already had.
            int num = obj.DSARId;
            if (num != 0)
            {
                // The header for field 1 with wire type Variant is the single tag byte (1 << 3) |
                // 0 = 0x08, so DSARId = 7 is written as 0x08 0x07.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            int num2 = obj.Sid;
            if (num2 != 0)
            {
                // Field 2 has tag 0x10. Sid = 150 therefore becomes 0x10 0x96 0x01, because 150
                // needs two varint bytes (150 & 0x7F = 0x16, plus the continuation bit, then
                // 0x01).
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            // ReTime is 64-bit and is written with WriteInt64, matching the ReadInt64 in case 3 of
            // the reader below. A nonzero check on the long skips only an exact zero.
            long num3 = obj.ReTime;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num3, dest);
            }
            // Unknown fields captured by an earlier Read are appended after the known ones. Data
            // this type does not model therefore survives a read-then-write pass, though its
            // position among the fields may change.
            ProtoWriter.AppendExtensionData(obj, dest);
        }


// Merge DictShopAutoReRule type item.
        private static DictShopAutoReRule Read(DictShopAutoReRule result, ProtoReader source)
        {
            // This reader follows the same pattern as the DictShop reader. A null result gets a
            // new instance on the first field or at the end, and a non-null result is updated in
            // place.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (result == null)
                            {
                                DictShopAutoReRule local1 = new DictShopAutoReRule();
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            // For example, the bytes 0x08 0x07 select this case and set DSARId to
                            // 7. Fields may arrive in any order, because each header is dispatched
                            // on its own.
                            int num2 = source.ReadInt32();
                            result.DSARId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictShopAutoReRule local5 = new DictShopAutoReRule();
                                ProtoReader.NoteObject(local5, source);
                                result = local5;
                            }
                            int num3 = source.ReadInt32();
                            result.Sid = num3;
                            break;
                        }
                    case 3:
                        {
                            if (result == null)
                            {
                                DictShopAutoReRule local6 = new DictShopAutoReRule();
                                ProtoReader.NoteObject(local6, source);
                                result = local6;
                            }
                            // Field 3 is read as 64-bit to match WriteInt64 in the writer. Reading
                            // it with ReadInt32 would not hold values beyond the int range.
                            long num4 = source.ReadInt64();
                            result.ReTime = num4;
                            break;
                        }
                    default:
                        {
                            if (result == null)
                            {
                                DictShopAutoReRule local7 = new DictShopAutoReRule();
                                ProtoReader.NoteObject(local7, source);
                                result = local7;
                            }
                            // Any field number other than 1 to 3 is stored as extension data on
                            // result, which is created first if needed so the bytes have an owner.
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // An empty message with a null input still yields a registered default instance, so
            // the caller never has to check for null.
            if (result == null)
            {
                DictShopAutoReRule local11 = new DictShopAutoReRule();
                ProtoReader.NoteObject(local11, source);
                result = local11;
            }
            return result;
        }

// Write DictShopGoodsRule type item.
        private static void Write(DictShopGoodsRule obj, ProtoWriter dest)
        {
            // Only an exact DictShopGoodsRule is accepted. A derived instance is passed to
            // ThrowUnexpectedSubtype rather than written with just the base fields.
            if (obj.GetType() != typeof(DictShopGoodsRule))
            {
                ThrowUnexpectedSubtype(typeof(DictShopGoodsRule), obj.GetType());
            }
            // SRRId is written as field 1. Field numbers are local to each message, so the same
            // name can use a different number in DictShopReCostRule without conflict.
            int num = obj.SRRId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            int num2 = obj.Sid;
            if (num2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            // GoodsTypeId is field 3 here. As with the other ints, a zero value writes nothing,
            // and a reader that merges into an existing object leaves its current GoodsTypeId in
            // place.
            int num3 = obj.GoodsTypeId;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            // A bool is written only when true, because false is the default. On reading, IsMust
            // stays false on a new object and keeps its current value when merging, so a merge
            // cannot reset true to false.
            bool flag = obj.IsMust;
            if (flag)
            {
                // Field 4 with wire type Variant uses the tag byte (4 << 3) | 0 = 0x20, and true
                // follows as the single byte 0x01, making the pair 0x20 0x01.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(flag, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


// Merge DictShopGoodsRule type item.
        private static DictShopGoodsRule Read(DictShopGoodsRule result, ProtoReader source)
        {
            // Merges DictShopGoodsRule fields from one message into result, creating and
            // registering a new instance if result is null. Fields absent from the stream keep
            // their current values.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (result == null)
                            {
                                DictShopGoodsRule local1 = new DictShopGoodsRule();
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            int num2 = source.ReadInt32();
                            result.SRRId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictShopGoodsRule local5 = new DictShopGoodsRule();
                                ProtoReader.NoteObject(local5, source);
                                result = local5;
                            }
                            int num3 = source.ReadInt32();
                            result.Sid = num3;
                            break;
                        }
                    case 3:
                        {
                            if (result == null)
                            {
                                DictShopGoodsRule local6 = new DictShopGoodsRule();
                                ProtoReader.NoteObject(local6, source);
                                result = local6;
                            }
                            int num4 = source.ReadInt32();
                            result.GoodsTypeId = num4;
                            break;
                        }
                    case 4:
                        {
                            if (result == null)
                            {
                                DictShopGoodsRule local7 = new DictShopGoodsRule();
                                ProtoReader.NoteObject(local7, source);
                                result = local7;
                            }
                            // ReadBoolean reads the Variant that the writer emits for IsMust.
                            // Because the writer never sends false, in practice this case sets
                            // true.
                            bool flag = source.ReadBoolean();
                            result.IsMust = flag;
                            break;
                        }
                    default:
                        {
                            if (result == null)
                            {
                                DictShopGoodsRule local8 = new DictShopGoodsRule();
                                ProtoReader.NoteObject(local8, source);
                                result = local8;
                            }
                            // Any unrecognized field number is kept as extension data, so the
                            // matching writer can append it again.
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // This covers an empty message with a null input, where no case ran. A default
            // instance is returned instead of null.
            if (result == null)
            {
                DictShopGoodsRule local11 = new DictShopGoodsRule();
                ProtoReader.NoteObject(local11, source);
                result = local11;
            }
            return result;
        }

// Write DictShopItem type item.
        private static void Write(DictShopItem obj, ProtoWriter dest)
        {
            // Only an exact DictShopItem is written. A subclass goes to ThrowUnexpectedSubtype,
            // because only the eight int fields below are known here.
            if (obj.GetType() != typeof(DictShopItem))
            {
                ThrowUnexpectedSubtype(typeof(DictShopItem), obj.GetType());
            }
            // Each of the eight int fields is guarded by a nonzero test. An item whose SIId is 1
            // and Sid is 2, with all other fields zero, serializes to just 08 01 10 02 before any
            // extension data.
            int num = obj.SIId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            int num2 = obj.Sid;
            if (num2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            int num3 = obj.GoodsTypeId;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            int num4 = obj.GoodsId;
            if (num4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
            // Negative values are nonzero, so they are written. As Variant int32 they are
            // sign-extended to 64 bits, so a Weight of -1 takes ten bytes after its tag, while
            // small positive values take one.
            int num5 = obj.Weight;
            if (num5 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num5, dest);
            }
            // Price is field 6 with tag byte 0x30. A Price of 300 is written as 0x30 0xAC 0x02,
            // because 300 = 0b100101100 splits into the varint bytes 0xAC and 0x02.
            int num6 = obj.Price;
            if (num6 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num6, dest);
            }
            int num7 = obj.PLevLimit;
            if (num7 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num7, dest);
            }
            // CostType is field 8, tag 0x40, and is the last known field. All eight tags fit in
            // one byte because every field number is below 16.
            int num8 = obj.CostType;
            if (num8 != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num8, dest);
            }
            // Extension data collected by the DictShopItem reader's default case is emitted after
            // the eight known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

// Merge DictShopItem type item.
        private static DictShopItem Read(DictShopItem result, ProtoReader source)
        {
            // Reads one DictShopItem message, either into a new instance or merged into the one
            // passed in. The loop ends when ReadFieldHeader returns zero at the end of the
            // message.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (result == null)
                            {
                                DictShopItem local1 = new DictShopItem();
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            // Tag 0x08 leads here. A value sent as a ten-byte negative varint is
                            // read back into its negative int32, for example -1.
                            int num2 = source.ReadInt32();
                            result.SIId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictShopItem local5 = new DictShopItem();
                                ProtoReader.NoteObject(local5, source);
                                result = local5;
                            }
                            int num3 = source.ReadInt32();
                            result.Sid = num3;
                            break;
                        }
                    case 3:
                        {
                            if (result == null)
                            {
                                DictShopItem local6 = new DictShopItem();
                                ProtoReader.NoteObject(local6, source);
                                result = local6;
                            }
                            int num4 = source.ReadInt32();
                            result.GoodsTypeId = num4;
                            break;
                        }
                    case 4:
                        {
                            if (result == null)
                            {
                                DictShopItem local7 = new DictShopItem();
                                ProtoReader.NoteObject(local7, source);
                                result = local7;
                            }
                            int num5 = source.ReadInt32();
                            result.GoodsId = num5;
                            break;
                        }
                    case 5:
                        {
                            if (result == null)
                            {
                                DictShopItem local8 = new DictShopItem();
                                ProtoReader.NoteObject(local8, source);
                                result = local8;
                            }
                            // Weight is assigned whatever the stream holds, including a negative
                            // value. Any range rules on weights are not enforced in this method.
                            int num6 = source.ReadInt32();
                            result.Weight = num6;
                            break;
                        }
                    case 6:
                        {
                            if (result == null)
                            {
                                DictShopItem local9 = new DictShopItem();
                                ProtoReader.NoteObject(local9, source);
                                result = local9;
                            }
                            int num7 = source.ReadInt32();
                            result.Price = num7;
                            break;
                        }
                    case 7:
                        {
                            if (result == null)
                            {
                                DictShopItem local10 = new DictShopItem();
                                ProtoReader.NoteObject(local10, source);
                                result = local10;
                            }
                            int num8 = source.ReadInt32();
                            result.PLevLimit = num8;
                            break;
                        }
                    case 8:
                        {
                            if (result == null)
                            {
                                DictShopItem local11 = new DictShopItem();
                                ProtoReader.NoteObject(local11, source);
                                result = local11;
                            }
                            int num9 = source.ReadInt32();
                            result.CostType = num9;
                            break;
                        }
                    // A field number above 8, or any other number without a case, becomes
                    // extension data on the instance instead of being lost.
                    default:
                        {
                            if (result == null)
                            {
                                DictShopItem local12 = new DictShopItem();
                                ProtoReader.NoteObject(local12, source);
                                result = local12;
                            }
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // This handles a message with no fields and a null input. Callers always receive a
            // non-null DictShopItem.
            if (result == null)
            {
                DictShopItem local15 = new DictShopItem();
                ProtoReader.NoteObject(local15, source);
                result = local15;
            }
            return result;
        }

// Write DictShopItemNum type item.
        private static void Write(DictShopItemNum obj, ProtoWriter dest)
        {
            // The exact-type guard keeps subclasses out, because this writer only emits the four
            // DictShopItemNum fields.
            if (obj.GetType() != typeof(DictShopItemNum))
            {
                ThrowUnexpectedSubtype(typeof(DictShopItemNum), obj.GetType());
            }
            int num = obj.SINId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // SIId is field 2 in this message, unlike DictShopItem where SIId is field 1. Each
            // message has its own field numbering, so writer and reader here must both use 2.
            int num2 = obj.SIId;
            if (num2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            int num3 = obj.ItemNum;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            // NumWeight is field 4, tag 0x20. Zero is omitted, so an entry with a zero weight
            // carries no bytes for it.
            int num4 = obj.NumWeight;
            if (num4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
            // Unknown fields retained on the object by its reader are written back after the four
            // known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Merges one DictShopItemNum message into result, creating and registering a new instance
        /// when result is null. The method never returns null, and absent fields keep the values
        /// result already had.
        /// </summary>
        private static DictShopItemNum Read(DictShopItemNum result, ProtoReader source)
        {
            int num;
            // Headers are handled in the order they appear. If field 3 appears twice, the later
            // ItemNum wins, because each case simply assigns.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (result == null)
                            {
                                DictShopItemNum local1 = new DictShopItemNum();
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            int num2 = source.ReadInt32();
                            result.SINId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictShopItemNum local5 = new DictShopItemNum();
                                ProtoReader.NoteObject(local5, source);
                                result = local5;
                            }
                            int num3 = source.ReadInt32();
                            // Field 2 maps to SIId, matching field 2 in the writer above, not
                            // field 1 as in DictShopItem.
                            result.SIId = num3;
                            break;
                        }
                    case 3:
                        {
                            if (result == null)
                            {
                                DictShopItemNum local6 = new DictShopItemNum();
                                ProtoReader.NoteObject(local6, source);
                                result = local6;
                            }
                            int num4 = source.ReadInt32();
                            result.ItemNum = num4;
                            break;
                        }
                    case 4:
                        {
                            if (result == null)
                            {
                                DictShopItemNum local7 = new DictShopItemNum();
                                ProtoReader.NoteObject(local7, source);
                                result = local7;
                            }
                            int num5 = source.ReadInt32();
                            result.NumWeight = num5;
                            break;
                        }
                    // Field numbers outside 1 to 4 are stored as extension data on the instance,
                    // which is created first so the bytes have an owner.
                    default:
                        {
                            if (result == null)
                            {
                                DictShopItemNum local8 = new DictShopItemNum();
                                ProtoReader.NoteObject(local8, source);
                                result = local8;
                            }
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // When nothing was read and no instance was passed in, a registered default instance
            // is returned.
            if (result == null)
            {
                DictShopItemNum local11 = new DictShopItemNum();
                ProtoReader.NoteObject(local11, source);
                result = local11;
            }
            return result;
        }

// Write DictShopReCostRule type item.
        private static void Write(DictShopReCostRule obj, ProtoWriter dest)
        {
            // A derived DictShopReCostRule is rejected through ThrowUnexpectedSubtype. Only the
            // exact type is written, with its four int fields.
            if (obj.GetType() != typeof(DictShopReCostRule))
            {
                ThrowUnexpectedSubtype(typeof(DictShopReCostRule), obj.GetType());
            }
            int num = obj.SRRId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // The property here is SId, and it is written as field 2 with tag 0x10. A zero value
            // is left out of the stream.
            int num2 = obj.SId;
            if (num2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            int num3 = obj.ReCount;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            // ReCoustNum is field 4. Writer and reader agree on the number 4 and the Variant wire
            // type, which is what keeps the value intact on a round trip.
            int num4 = obj.ReCoustNum;
            if (num4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
            // Extension data kept from an earlier read is appended last, after the four known
            // fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

// Merge DictShopReCostRule type item.
        private static DictShopReCostRule Read(DictShopReCostRule result, ProtoReader source)
        {
            // This reader uses the same lazy create-and-register pattern as the others. It returns
            // either the passed-in object updated in place or a new one.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (result == null)
                            {
                                DictShopReCostRule local1 = new DictShopReCostRule();
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            int num2 = source.ReadInt32();
                            result.SRRId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictShopReCostRule local5 = new DictShopReCostRule();
                                ProtoReader.NoteObject(local5, source);
                                result = local5;
                            }
                            // The value from field 2 goes into SId. Because the writer skips zero,
                            // a missing field 2 leaves SId as it was rather than setting it to 0.
                            int num3 = source.ReadInt32();
                            result.SId = num3;
                            break;
                        }
                    case 3:
                        {
                            if (result == null)
                            {
                                DictShopReCostRule local6 = new DictShopReCostRule();
                                ProtoReader.NoteObject(local6, source);
                                result = local6;
                            }
                            int num4 = source.ReadInt32();
                            result.ReCount = num4;
                            break;
                        }
                    case 4:
                        {
                            if (result == null)
                            {
                                DictShopReCostRule local7 = new DictShopReCostRule();
                                ProtoReader.NoteObject(local7, source);
                                result = local7;
                            }
                            int num5 = source.ReadInt32();
                            // Field 4 fills ReCoustNum from a Variant int32, mirroring the
                            // WriteInt32 in the writer.
                            result.ReCoustNum = num5;
                            break;
                        }
                    default:
                        {
                            if (result == null)
                            {
                                DictShopReCostRule local8 = new DictShopReCostRule();
                                ProtoReader.NoteObject(local8, source);
                                result = local8;
                            }
                            // Field numbers without a case are appended to the object's extension
                            // data, so they can be written back out unchanged.
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // When the message had no fields and no object was passed in, a default instance is
            // created here.
            if (result == null)
            {
                DictShopReCostRule local11 = new DictShopReCostRule();
                ProtoReader.NoteObject(local11, source);
                result = local11;
            }
            return result;
        }

// Write DictShopSeller type item.
        private static void Write(DictShopSeller obj, ProtoWriter dest)
        {
            // Only an exact DictShopSeller is accepted. Its two fields are SSId and SellerName.
            if (obj.GetType() != typeof(DictShopSeller))
            {
                ThrowUnexpectedSubtype(typeof(DictShopSeller), obj.GetType());
            }
            int num = obj.SSId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // Null and empty strings are both omitted. When a reader finds no field 2, it leaves
            // SellerName as it is on the target object.
            string str = obj.SellerName;
            if (str != null)
            {
                if (!(str == ""))
                {
                    // WireType.String means length-delimited encoding: the tag is (2 << 3) | 2 =
                    // 0x12, followed by the UTF-8 byte count as a varint, then the bytes. A
                    // three-letter ASCII name takes 0x12 0x03 and three bytes.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            // Unknown fields kept from a prior read are appended after SSId and SellerName.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

// Merge DictShopSeller type item.
        private static DictShopSeller Read(DictShopSeller result, ProtoReader source)
        {
            // Merges one DictShopSeller message. A null result is replaced by a new registered
            // instance as soon as any field arrives, or at the end if none does.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (result == null)
                            {
                                DictShopSeller local1 = new DictShopSeller();
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            int num2 = source.ReadInt32();
                            result.SSId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictShopSeller local5 = new DictShopSeller();
                                ProtoReader.NoteObject(local5, source);
                                result = local5;
                            }
                            // ReadString consumes the length prefix and then that many UTF-8
                            // bytes. The null check below means a null return never overwrites a
                            // name already on the object.
                            string str = source.ReadString();
                            if (str != null)
                            {
                                result.SellerName = str;
                            }
                            break;
                        }
                    default:
                        {
                            if (result == null)
                            {
                                DictShopSeller local6 = new DictShopSeller();
                                ProtoReader.NoteObject(local6, source);
                                result = local6;
                            }
                            // Any field other than 1 or 2 becomes extension data on the seller.
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // An empty message with a null input still produces a registered default
            // DictShopSeller.
            if (result == null)
            {
                DictShopSeller local9 = new DictShopSeller();
                ProtoReader.NoteObject(local9, source);
                result = local9;
            }
            return result;
        }

// Write DictSignInReward type item.
        private static void Write(DictSignInReward obj, ProtoWriter dest)
        {
            // The exact-type check rejects subclasses. This writer covers eleven fields of mixed
            // types: one long, eight ints, one float and one string.
            if (obj.GetType() != typeof(DictSignInReward))
            {
                ThrowUnexpectedSubtype(typeof(DictSignInReward), obj.GetType());
            }
            // SRId is 64-bit and compared with 0L. It is written as Variant with WriteInt64 under
            // tag 0x08 and read back by the ReadInt64 in case 1.
            long num = obj.SRId;
            if (num != 0L)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num, dest);
            }
            // Year, Month and the other ints each get a one-byte tag, because all eleven field
            // numbers are below 16. For example, Year = 2 is written as 0x10 0x02.
            int num2 = obj.Year;
            if (num2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            int num3 = obj.Month;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            int num4 = obj.ClassId;
            if (num4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
            int num5 = obj.ObjId;
            if (num5 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num5, dest);
            }
            int num6 = obj.PropId;
            if (num6 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num6, dest);
            }
            // Comparing a float with 0 treats positive and negative zero alike, so both are
            // skipped. NaN compares unequal to 0 and is written.
            float num7 = obj.ValNum;
            if (num7 != 0)
            {
                // Floats use Fixed32: the tag is (7 << 3) | 5 = 0x3D, followed by exactly four
                // little-endian IEEE 754 bytes. For example, 1.5f becomes 3D 00 00 C0 3F.
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(num7, dest);
            }
            // ValType is field 8 and length-delimited, with tag 0x42. Null and empty are both
            // omitted, as in DictShopSeller.
            string str = obj.ValType;
            if (str != null)
            {
                if (!(str == ""))
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            int num8 = obj.VLId;
            if (num8 != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num8, dest);
            }
            // MultipleNum is field 10 with tag (10 << 3) | 0 = 0x50. It is still a single byte
            // because the number is below 16.
            int num9 = obj.MultipleNum;
            if (num9 != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num9, dest);
            }
            // DayNum is field 11, tag 0x58, the highest field number in this message. A value of 0
            // is omitted like the others.
            int num10 = obj.DayNum;
            if (num10 != 0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num10, dest);
            }
            // Extension data kept by the DictSignInReward reader is written back after all eleven
            // known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

// Merge DictSignInReward type item.
        private static DictSignInReward Read(DictSignInReward result, ProtoReader source)
        {
            // Merges one DictSignInReward message into result, or into a new registered instance
            // if result is null. Each case reads its field with the primitive that matches the
            // writer's wire type.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (result == null)
                            {
                                DictSignInReward local1 = new DictSignInReward();
                                ProtoReader.NoteObject(local1, source);
                                result = local1;
                            }
                            // Field 1 is read as 64-bit to match the WriteInt64 used for SRId.
                            long num2 = source.ReadInt64();
                            result.SRId = num2;
                            break;
                        }
                    case 2:
                        {
                            if (result == null)
                            {
                                DictSignInReward local8 = new DictSignInReward();
                                ProtoReader.NoteObject(local8, source);
                                result = local8;
                            }
                            int num3 = source.ReadInt32();
                            result.Year = num3;
                            break;
                        }
                    case 3:
                        {
                            if (result == null)
                            {
                                DictSignInReward local9 = new DictSignInReward();
                                ProtoReader.NoteObject(local9, source);
                                result = local9;
                            }
                            int num4 = source.ReadInt32();
                            result.Month = num4;
                            break;
                        }
                    case 4:
                        {
                            if (result == null)
                            {
                                DictSignInReward local10 = new DictSignInReward();
                                ProtoReader.NoteObject(local10, source);
                                result = local10;
                            }
                            int num5 = source.ReadInt32();
                            result.ClassId = num5;
                            break;
                        }
                    case 5:
                        {
                            if (result == null)
                            {
                                DictSignInReward local11 = new DictSignInReward();
                                ProtoReader.NoteObject(local11, source);
                                result = local11;
                            }
                            int num6 = source.ReadInt32();
                            result.ObjId = num6;
                            break;
                        }
                    case 6:
                        {
                            if (result == null)
                            {
                                DictSignInReward local12 = new DictSignInReward();
                                ProtoReader.NoteObject(local12, source);
                                result = local12;
                            }
                            int num7 = source.ReadInt32();
                            result.PropId = num7;
                            break;
                        }
                    case 7:
                        {
                            if (result == null)
                            {
                                DictSignInReward local13 = new DictSignInReward();
                                ProtoReader.NoteObject(local13, source);
                                result = local13;
                            }
                            // ReadSingle consumes the four Fixed32 bytes written for field 7.
                            // Reading this case as a varint would misparse these bytes and every
                            // field after them.
                            float num8 = source.ReadSingle();
                            result.ValNum = num8;
                            break;
                        }
                    case 8:
                        {
                            if (result == null)
                            {
                                DictSignInReward local14 = new DictSignInReward();
                                ProtoReader.NoteObject(local14, source);
                                result = local14;
                            }
                            // ReadString consumes the length-delimited ValType. The null check
                            // below keeps a null result from replacing the current value.
                            string str = source.ReadString();
                            if (str != null)
                            {
                                result.ValType = str;
                            }
                            break;
                        }
                    case 9:
                        {
                            if (result == null)
                            {
                                DictSignInReward local17 = new DictSignInReward();
                                ProtoReader.NoteObject(local17, source);
                                result = local17;
                            }
                            int num9 = source.ReadInt32();
                            result.VLId = num9;
                            break;
                        }
                    case 10:
                        {
                            if (result == null)
                            {
                                DictSignInReward local18 = new DictSignInReward();
                                ProtoReader.NoteObject(local18, source);
                                result = local18;
                            }
                            int num10 = source.ReadInt32();
                            result.MultipleNum = num10;
                            break;
                        }
                    case 11:
                        {
                            if (result == null)
                            {
                                DictSignInReward local19 = new DictSignInReward();
                                ProtoReader.NoteObject(local19, source);
                                result = local19;
                            }
                            // Field 11 sets DayNum. Because zero is never written, a merge never
                            // resets a nonzero DayNum to 0.
                            int num11 = source.ReadInt32();
                            result.DayNum = num11;
                            break;
                        }
                    // Field numbers 12 and up, or any other number without a case, are kept as
                    // extension data on the reward.
                    default:
                        {
                            if (result == null)
                            {
                                DictSignInReward local20 = new DictSignInReward();
                                ProtoReader.NoteObject(local20, source);
                                result = local20;
                            }
                            source.AppendExtensionData(result);
                            break;
                        }
                }
            }
            // A message with no fields and a null input still produces a registered default
            // DictSignInReward.
            if (result == null)
            {
                DictSignInReward local23 = new DictSignInReward();
                ProtoReader.NoteObject(local23, source);
                result = local23;
            }
            // The returned object is the one passed in when it was non-null. Otherwise it is the
            // instance created inside this method.
            return result;
        }
    }
}
