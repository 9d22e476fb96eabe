/*
 * Static Write and Read pairs turn several request messages into Protocol Buffers wire data and
 * back, using protobuf-net's ProtoWriter and ProtoReader inside a partial TypeModel class. Each
 * Write rejects subclasses, writes only fields that differ from their default in ascending
 * field-number order, and then appends unknown fields kept from an earlier read. Each Read walks
 * field headers until the reader reports the end of the current message. It creates and registers
 * the object only when needed and stores unrecognised field numbers as extension data. Nested
 * messages, as in CSBeginAttackMineral, are framed with StartSubItem and EndSubItem and handed to
 * the HeroCheckInfo overloads, so writer and reader must agree on every field number and wire
 * type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Encodes heroId as varint field 1 and nothing else besides extension data. For heroId 7
        /// the output is the tag byte 0x08 (field 1, wire type varint) followed by 0x07. A heroId
        /// of 0 produces no bytes for the field, so a reader sees 0 and absent as the same thing.
        /// </summary>
        static void Write(CSAdvanceHero obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check is needed because this routine only knows the fields
            // CSAdvanceHero declares. A subtype's extra state could not be written, so
            // ThrowUnexpectedSubtype raises instead of producing a partial message.
            if(((object) obj).GetType() != typeof(CSAdvanceHero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAdvanceHero), ((object) obj).GetType());
            int num = obj.heroId;
            // Zero is the protocol default and is left out to keep the message short. Negative
            // values are still written, and as standard Int32 varints each one costs ten bytes on
            // the wire.
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            // Fields the reader did not recognise when this object was decoded are written back
            // here, after the known ones. Data passing through this code therefore keeps fields it
            // does not understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Fills obj, or a new CSAdvanceHero when obj is null, from the current message. Fields
        /// that do not appear keep the value obj already had or the constructor default. If field 1
        /// appears twice, the second value overwrites the first, so the last occurrence wins.
        /// </summary>
        static CSAdvanceHero Read(CSAdvanceHero obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 once the message or enclosing
            // sub-item has ended, which stops the loop.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        // The object is created only when a field actually arrives, and NoteObject
                        // registers it with the reader, which protobuf-net uses for reference
                        // tracking. The same guard sits in every case, so whichever field comes
                        // first creates the instance.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAdvanceHero(), reader);
                        // num is reused to hold the decoded value. This does no harm because the
                        // while condition assigns a fresh field number before num is examined
                        // again.
                        num = reader.ReadInt32();
                        obj.heroId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAdvanceHero(), reader);
                        // Unknown field numbers are kept on the object through IExtensible rather
                        // than skipped, which is what lets the matching Write reproduce them.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // When the payload has no fields at all, an empty instance is still created and
            // returned, so a null obj never comes back as null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAdvanceHero(), reader);
            return obj;
        }
        /// <summary>
        /// Same layout as CSAdvanceHero: unionId as varint field 1, omitted when 0, with extension
        /// data appended afterwards.
        /// </summary>
        static void Write(CSApplyUnion obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSApplyUnion)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSApplyUnion), ((object) obj).GetType());
            int num = obj.unionId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Mirrors the CSAdvanceHero reader, with unionId in field 1 and a repeated field 1
        /// overwriting the earlier value.
        /// </summary>
        static CSApplyUnion Read(CSApplyUnion obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSApplyUnion(), reader);
                        num = reader.ReadInt32();
                        obj.unionId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSApplyUnion(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSApplyUnion(), reader);
            return obj;
        }
        /// <summary>
        /// Writes rankNum as field 1 (Int32), PId as field 2 (Int64) and heroIds as field 3
        /// (repeated Int32), in that order. Each scalar is skipped when it is 0.
        /// </summary>
        static void Write(CSArenaAttack obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSArenaAttack)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSArenaAttack), ((object) obj).GetType());
            int num = obj.rankNum;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            // PId goes through the 64-bit varint writer under tag byte 0x10 (field 2, varint). For
            // example, PId 300 becomes 0x10 0xAC 0x02.
            long l = obj.PId;
            if(l != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l, writer);
            }
            else
            {
            }
            // A null list and an empty list produce identical output, namely nothing. A reader
            // cannot tell them apart.
            global::System.Collections.Generic.List<int> list = obj.heroIds;
            if(list == null)
            {
            }
            else
            {
                // Elements are written unpacked: each one gets its own field-3 header, in list
                // order. For heroIds [3, 5] the bytes are 0x18 0x03 0x18 0x05.
                global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int n = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(n, writer);
                    }
                }
                finally
                {
                    // The finally block disposes the enumerator even when a write throws partway
                    // through the list. If the list is changed while it is being written, MoveNext
                    // throws InvalidOperationException.
                    if(((object) enumerator) != null) ((global::System.IDisposable) enumerator).Dispose();
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads fields 1 to 3 in any order. Fields 1 and 2 overwrite on repetition, while field 3
        /// entries are added one by one as they are decoded.
        /// </summary>
        static CSArenaAttack Read(CSArenaAttack obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaAttack(), reader);
                        num = reader.ReadInt32();
                        obj.rankNum = num;

                        break;
                    case (int) 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaAttack(), reader);
                        long l = reader.ReadInt64();
                        obj.PId = l;

                        break;
                    case (int) 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaAttack(), reader);
                        global::System.Collections.Generic.List<int> list = obj.heroIds;
                        if(list == null) list = new global::System.Collections.Generic.List<int>();
                        // Both encodings of a repeated Int32 are accepted. A varint wire type
                        // means unpacked entries with one header each, and WireType.String means a
                        // single packed block. For example, [3, 5] packed under field 3 arrives as
                        // 0x1A 0x02 0x03 0x05.
                        if(reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // In the unpacked path the first value's header has already been read.
                            // TryReadFieldHeader consumes the next header only if it is again
                            // field 3, so a run of consecutive entries is read here. Any other
                            // field number is left for the outer loop.
                            int field = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // In the packed path StartSubItem bounds the reader to the length
                            // prefix. HasSubValue stays true until those bytes are used up, and
                            // EndSubItem returns the reader to the enclosing message's limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaAttack(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaAttack(), reader);
            return obj;
        }
        /// <summary>
        /// Writes result (field 1), seed (field 2, string), PARId (field 3, Int64) and randomSeed
        /// (field 4, Int64). Each is written only when it differs from its default.
        /// </summary>
        static void Write(CSArenaResult obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSArenaResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSArenaResult), ((object) obj).GetType());
            int num = obj.result;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            string str = obj.seed;
            // Null and empty seed are both omitted. A round trip therefore cannot keep an empty
            // string distinct from an unset seed.
            if(str == null)
            {
            }
            else if(!(str == string.Empty))
            {
                // Strings use the length-delimited wire type: tag byte 0x12, then a varint byte
                // count, then the UTF-8 text. A seed of "ab" becomes 0x12 0x02 0x61 0x62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            else
            {
            }
            long l = obj.PARId;
            if(l != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l, writer);
            }
            else
            {
            }
            // randomSeed is an Int64 field separate from the string seed. The two are written
            // independently, each under its own field number.
            long l2 = obj.randomSeed;
            if(l2 != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l2, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Same loop as the other readers, with four known fields. A field missing from the payload
        /// keeps the value obj already holds.
        /// </summary>
        static CSArenaResult Read(CSArenaResult obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                string str;
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaResult(), reader);
                        num = reader.ReadInt32();
                        obj.result = num;

                        break;
                    case (int) 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaResult(), reader);
                        str = reader.ReadString();
                        // seed is assigned only when ReadString returns a non-null value.
                        // Otherwise seed keeps whatever it held before.
                        if(str != null)
                        {
                            obj.seed = str;
                        }

                        break;
                    case (int) 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaResult(), reader);
                        long l = reader.ReadInt64();
                        obj.PARId = l;

                        break;
                    case (int) 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaResult(), reader);
                        long l2 = reader.ReadInt64();
                        obj.randomSeed = l2;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaResult(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaResult(), reader);
            return obj;
        }
        /// <summary>
        /// The message declares no known fields, so only extension data is emitted. A freshly
        /// constructed instance serialises to zero bytes.
        /// </summary>
        static void Write(CSArenaShowRedPoint obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSArenaShowRedPoint)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSArenaShowRedPoint), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Every field number falls to the default branch and is stored as extension data. The loop
        /// still runs to the end so that the reader consumes the whole message.
        /// </summary>
        static CSArenaShowRedPoint Read(CSArenaShowRedPoint obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaShowRedPoint(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // With an empty payload this line creates the instance. A zero-length message
            // therefore decodes to a fresh object, not null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSArenaShowRedPoint(), reader);
            return obj;
        }
        /// <summary>
        /// Another field-less message. Only extension data crosses the wire, so a new instance
        /// encodes to nothing.
        /// </summary>
        static void Write(CSAskBoxList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskBoxList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskBoxList), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// All fields are unknown here and go to extension data, as in the CSArenaShowRedPoint
        /// reader.
        /// </summary>
        static CSAskBoxList Read(CSAskBoxList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskBoxList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskBoxList(), reader);
            return obj;
        }
        /// <summary>
        /// Field-less as well. The output consists solely of extension data kept from an earlier
        /// read.
        /// </summary>
        static void Write(CSAskExpeditionInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskExpeditionInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskExpeditionInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static CSAskExpeditionInfo Read(CSAskExpeditionInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskExpeditionInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskExpeditionInfo(), reader);
            return obj;
        }
        /// <summary>
        /// No known fields, so the encoded form is empty unless extension data was carried over.
        /// </summary>
        static void Write(CSAskPlayerMineralList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskPlayerMineralList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskPlayerMineralList), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static CSAskPlayerMineralList Read(CSAskPlayerMineralList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskPlayerMineralList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskPlayerMineralList(), reader);
            return obj;
        }
        /// <summary>
        /// channelId is field 1 and platformId is field 2, both Int32 varints omitted at 0. With
        /// both at 0 the message encodes as empty. With channelId 2 and platformId 3 it is 0x08
        /// 0x02 0x10 0x03.
        /// </summary>
        static void Write(CSAskReChargeList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskReChargeList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskReChargeList), ((object) obj).GetType());
            int num = obj.channelId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            int num2 = obj.platformId;
            if(num2 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Either field may arrive first, or alone. The one that is absent keeps its prior value or
        /// the constructor default.
        /// </summary>
        static CSAskReChargeList Read(CSAskReChargeList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskReChargeList(), reader);
                        num = reader.ReadInt32();
                        obj.channelId = num;

                        break;
                    case (int) 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskReChargeList(), reader);
                        num = reader.ReadInt32();
                        obj.platformId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskReChargeList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskReChargeList(), reader);
            return obj;
        }
        /// <summary>
        /// shopClassId is the only known field, varint field 1, skipped at 0.
        /// </summary>
        static void Write(CSAskShopItemList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskShopItemList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskShopItemList), ((object) obj).GetType());
            int num = obj.shopClassId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes shopClassId from field 1. Anything else goes to extension data.
        /// </summary>
        static CSAskShopItemList Read(CSAskShopItemList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskShopItemList(), reader);
                        num = reader.ReadInt32();
                        obj.shopClassId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskShopItemList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskShopItemList(), reader);
            return obj;
        }
        /// <summary>
        /// Field-less message. The encoding carries extension data only.
        /// </summary>
        static void Write(CSAskSignInInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskSignInInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskSignInInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static CSAskSignInInfo Read(CSAskSignInInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskSignInInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskSignInInfo(), reader);
            return obj;
        }
        /// <summary>
        /// No known fields. The Write emits extension data and the Read below stores every field
        /// there.
        /// </summary>
        static void Write(CSAskSignInPlayerInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskSignInPlayerInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskSignInPlayerInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static CSAskSignInPlayerInfo Read(CSAskSignInPlayerInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskSignInPlayerInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskSignInPlayerInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Field-less like the other request-only messages. A new instance encodes to zero bytes.
        /// </summary>
        static void Write(CSAskTaskList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskTaskList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskTaskList), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static CSAskTaskList Read(CSAskTaskList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskTaskList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskTaskList(), reader);
            return obj;
        }
        /// <summary>
        /// unionId as varint field 1, the same wire layout as CSApplyUnion. The bytes carry no type
        /// name, so only the type the caller asks the reader for tells the two apart.
        /// </summary>
        static void Write(CSAskUnionApply obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskUnionApply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskUnionApply), ((object) obj).GetType());
            int num = obj.unionId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads unionId from field 1, using the same pattern as CSApplyUnion.
        /// </summary>
        static CSAskUnionApply Read(CSAskUnionApply obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskUnionApply(), reader);
                        num = reader.ReadInt32();
                        obj.unionId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskUnionApply(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskUnionApply(), reader);
            return obj;
        }
        /// <summary>
        /// No known fields. Only extension data is written.
        /// </summary>
        static void Write(CSAskUnionInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskUnionInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskUnionInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static CSAskUnionInfo Read(CSAskUnionInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskUnionInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskUnionInfo(), reader);
            return obj;
        }
        /// <summary>
        /// platformId is field 1 here, whereas CSAskReChargeList carries platformId in field 2.
        /// Field numbers are defined per message, so the two cannot be decoded with each other's
        /// layout.
        /// </summary>
        static void Write(CSAskZoneList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAskZoneList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAskZoneList), ((object) obj).GetType());
            int num = obj.platformId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes platformId from field 1. Other numbers, including 2, are kept as extension data.
        /// </summary>
        static CSAskZoneList Read(CSAskZoneList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskZoneList(), reader);
                        num = reader.ReadInt32();
                        obj.platformId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskZoneList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAskZoneList(), reader);
            return obj;
        }
        /// <summary>
        /// equipId is an Int64 varint in field 1, omitted at 0. Values beyond the Int32 range take
        /// more varint bytes, up to ten.
        /// </summary>
        static void Write(CSAutoEquipEnchanting obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSAutoEquipEnchanting)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSAutoEquipEnchanting), ((object) obj).GetType());
            long l = obj.equipId;
            if(l != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads equipId with ReadInt64, so the full 64-bit range written above is accepted.
        /// </summary>
        static CSAutoEquipEnchanting Read(CSAutoEquipEnchanting obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAutoEquipEnchanting(), reader);
                        long l = reader.ReadInt64();
                        obj.equipId = l;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAutoEquipEnchanting(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSAutoEquipEnchanting(), reader);
            return obj;
        }
        /// <summary>
        /// Each HeroCheckInfo becomes its own field-1 entry with the length-delimited wire type.
        /// The entry is the header, then a length prefix, then a body produced by the HeroCheckInfo
        /// Write overload.
        /// </summary>
        static void Write(CSBeginAttackMineral obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSBeginAttackMineral)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSBeginAttackMineral), ((object) obj).GetType());
            global::System.Collections.Generic.List<HeroCheckInfo> list = obj.heroCheckInfos;
            if(list == null)
            {
            }
            else
            {
                global::System.Collections.Generic.List<HeroCheckInfo>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        HeroCheckInfo heroCheckInfo = enumerator.Current;
                        // Message elements cannot be packed, so the header 0x0A (field 1,
                        // length-delimited) is repeated before every element.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem receives the element so protobuf-net can reserve room for
                        // the length prefix and track the object being written. EndSubItem then
                        // completes the prefix once the element's bytes are known.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)heroCheckInfo, writer);
                        Write(heroCheckInfo, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    if(((object) enumerator) != null) ((global::System.IDisposable) enumerator).Dispose();
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Each field-1 entry is decoded by the HeroCheckInfo Read overload, starting from null, so
        /// every element is a fresh object rather than a reused one.
        /// </summary>
        static CSBeginAttackMineral Read(CSBeginAttackMineral obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSBeginAttackMineral(), reader);
                        global::System.Collections.Generic.List<HeroCheckInfo> list = obj.heroCheckInfos;
                        if(list == null) list = new global::System.Collections.Generic.List<HeroCheckInfo>();
                        int field = reader.FieldNumber;
                        // The do-while reads a run of consecutive field-1 entries in one pass.
                        // TryReadFieldHeader leaves any other field number for the outer switch.
                        do
                        {
                            // StartSubItem limits reading to this element's length prefix. The
                            // nested header loop then stops at the element's end instead of
                            // running on into the following fields.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            HeroCheckInfo heroCheckInfo = Read((HeroCheckInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Elements are added in wire order, so list order matches the order in
                            // which they were written.
                            list.Add(heroCheckInfo);
                        }
                        while (reader.TryReadFieldHeader(field));

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSBeginAttackMineral(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new CSBeginAttackMineral(), reader);
            return obj;
        }
        /// <summary>
        /// Writes copyId as varint field 1 and then heroIds as unpacked field 2, one 0x10 header
        /// per element. A copyId of 0 and a null or empty list both contribute no bytes.
        /// </summary>
        static void Write(CSBeginBattle obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(CSBeginBattle)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSBeginBattle), ((object) obj).GetType());
            int num = obj.copyId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::System.Collections.Generic.List<int> list = obj.heroIds;
            if(list == null)
            {
            }
            else
            {
                // Each element gets its own header. For copyId 4 and heroIds [9, 12], the full
                // output is 0x08 0x04 0x10 0x09 0x10 0x0C.
                global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int n = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(n, writer);
                    }
                }
                finally
                {
                    // Disposal happens in finally, so the enumerator is released even if a write
                    // fails partway through the list.
                    if(((object) enumerator) != null) ((global::System.IDisposable) enumerator).Dispose();
                }
            }
            // Extension data is appended after field 2, so preserved unknown fields always follow
            // the known ones in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
    }
}
