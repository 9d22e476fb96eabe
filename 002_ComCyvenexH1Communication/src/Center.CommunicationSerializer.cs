using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a CSAdvanceHero as field 1 (heroId) and then any unknown fields it kept. For
        /// example, heroId 300 becomes the three bytes 0x08 0xAC 0x02: header (1&lt;&lt;3)|0 = 8,
        /// then the varint 300.
        /// </summary>
        static void Write(global::CSAdvanceHero obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A derived instance throws here instead of being
            // written as its base and silently losing its extra members.
            if(((object) obj).GetType() != typeof(global::CSAdvanceHero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAdvanceHero), ((object) obj).GetType());
            int num = obj.heroId;
            // Zero is the proto default and is not written. A reader that gets no field 1 leaves
            // heroId at 0, so 0 still round-trips, but the byte stream never shows it.
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                // A negative heroId is sign-extended to 64 bits as a varint, so it always takes
                // ten bytes on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            // Unknown fields kept from an earlier read are written last. This lets a message pass
            // through this code without losing fields that a newer peer added.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Fills obj if one is passed in, otherwise creates it. A message with no fields still
        /// returns a new instance, never null.
        /// </summary>
        static global::CSAdvanceHero Read(global::CSAdvanceHero obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        // The instance is created only once the first field arrives. NoteObject
                        // registers it with the reader so reference tracking sees it.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAdvanceHero(), reader);
                        num = reader.ReadInt32();
                        // If field 1 appears more than once, each read overwrites the last, so the
                        // last value wins.
                        obj.heroId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAdvanceHero(), reader);
                        // Unrecognised field numbers are kept as extension data instead of being
                        // dropped. This lets the Write method send them on again.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // Covers an empty payload: with no field at all, the loop never created the object.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAdvanceHero(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a CSApplyUnion as field 1 (unionId). A unionId of 0 produces an empty body.
        /// </summary>
        static void Write(global::CSApplyUnion obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSApplyUnion)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSApplyUnion), ((object) obj).GetType());
            int num = obj.unionId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a CSApplyUnion. When field 1 is absent, unionId keeps whatever value obj already
        /// had, or 0 for a new instance.
        /// </summary>
        static global::CSApplyUnion Read(global::CSApplyUnion obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSApplyUnion(), reader);
                        num = reader.ReadInt32();
                        obj.unionId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSApplyUnion(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSApplyUnion(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a CSArenaAttack with fields in ascending order: 1 rankNum, 2 PId, then 3 heroIds.
        /// The field numbers are the wire contract and must match the peer.
        /// </summary>
        static void Write(global::CSArenaAttack obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSArenaAttack)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSArenaAttack), ((object) obj).GetType());
            int num = obj.rankNum;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            long l = obj.PId;
            // A PId of 0 is omitted, just like the int fields. A reader cannot tell "unset" apart
            // from 0.
            if(l != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l, writer);
            }
            else
            {
            }
            global::System.Collections.Generic.List<int> list = obj.heroIds;
            // A null list and an empty list both write nothing, so after a round trip the two
            // cannot be told apart.
            if(list == null)
            {
            }
            else
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int n = enumerator.Current;
                        // Each element gets its own header (not packed). For example, heroIds {5,
                        // 7} becomes 0x18 0x05 0x18 0x07, since the field 3 header is (3<<3)|0 =
                        // 24.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, global::ProtoBuf.WireType.Varint, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(n, writer);
                    }
                }
                finally
                {
                    // Disposes the enumerator even if a write throws partway through the list.
                    if(((object) enumerator) != null) ((global::System.IDisposable) enumerator).Dispose();
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a CSArenaAttack. Field 3 is accepted in both packed and unpacked form.
        /// </summary>
        static global::CSArenaAttack Read(global::CSArenaAttack obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaAttack(), reader);
                        num = reader.ReadInt32();
                        obj.rankNum = num;

                        break;
                    case (int) 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaAttack(), reader);
                        long l = reader.ReadInt64();
                        obj.PId = l;

                        break;
                    case (int) 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaAttack(), reader);
                        // Starts from the list already on obj if there is one, so repeated blocks
                        // of field 3 add to it in wire order.
                        global::System.Collections.Generic.List<int> list = obj.heroIds;
                        if(list == null) list = new global::System.Collections.Generic.List<int>();
                        // Any wire type other than length-delimited is taken as the unpacked form,
                        // one varint per header.
                        if(reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int field = reader.FieldNumber;
                            // Reads the current element, then keeps reading while the very next
                            // header is the same field. A run of repeated entries is therefore
                            // read in one pass.
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // Packed form: a single length-prefixed block of varints. EndSubItem
                            // checks that exactly that many bytes were used.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Stops at the end of the block. An empty packed block adds no
                            // elements.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaAttack(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaAttack(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a CSArenaResult: 1 result, 2 seed, 3 PARId, 4 randomSeed. Every field is left out
        /// when it holds its default.
        /// </summary>
        static void Write(global::CSArenaResult obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSArenaResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSArenaResult), ((object) obj).GetType());
            int num = obj.result;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            string str = obj.seed;
            // Both null and empty seed are omitted, so a reader never sees the difference. The
            // reader leaves seed untouched in that case.
            if(str == null)
            {
            }
            else if(!(str == string.Empty))
            {
                // Field 2 uses a length-delimited header, (2<<3)|2 = 18, followed by the UTF-8
                // byte count and the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            else
            {
            }
            long l = obj.PARId;
            if(l != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l, writer);
            }
            else
            {
            }
            long l2 = obj.randomSeed;
            // A negative randomSeed is still written, and takes ten varint bytes. Only exactly 0
            // is skipped.
            if(l2 != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 4, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l2, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a CSArenaResult. Any field that is absent keeps the value obj already had.
        /// </summary>
        static global::CSArenaResult Read(global::CSArenaResult obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                string str;
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaResult(), reader);
                        num = reader.ReadInt32();
                        obj.result = num;

                        break;
                    case (int) 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaResult(), reader);
                        str = reader.ReadString();
                        // Only a non-null string is assigned, so a seed that is already set is
                        // never replaced with null here.
                        if(str != null)
                        {
                            obj.seed = str;
                        }

                        break;
                    case (int) 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaResult(), reader);
                        long l = reader.ReadInt64();
                        obj.PARId = l;

                        break;
                    case (int) 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaResult(), reader);
                        long l2 = reader.ReadInt64();
                        obj.randomSeed = l2;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaResult(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaResult(), reader);
            return obj;
        }
        /// <summary>
        /// CSArenaShowRedPoint has no known fields. Its body is only whatever unknown fields were
        /// kept, and is usually empty.
        /// </summary>
        static void Write(global::CSArenaShowRedPoint obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSArenaShowRedPoint)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSArenaShowRedPoint), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// With no known fields, every incoming field goes to extension data. The result is never
        /// null.
        /// </summary>
        static global::CSArenaShowRedPoint Read(global::CSArenaShowRedPoint obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaShowRedPoint(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSArenaShowRedPoint(), reader);
            return obj;
        }
        /// <summary>
        /// CSAskBoxList is a request that carries no fields of its own. Only kept extension data is
        /// written.
        /// </summary>
        static void Write(global::CSAskBoxList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskBoxList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskBoxList), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskBoxList Read(global::CSAskBoxList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskBoxList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskBoxList(), reader);
            return obj;
        }
        /// <summary>
        /// CSAskExpeditionInfo carries no fields of its own. Only kept extension data is written.
        /// </summary>
        static void Write(global::CSAskExpeditionInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskExpeditionInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskExpeditionInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskExpeditionInfo Read(global::CSAskExpeditionInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskExpeditionInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskExpeditionInfo(), reader);
            return obj;
        }
        /// <summary>
        /// CSAskPlayerMineralList carries no fields of its own. Only kept extension data is
        /// written.
        /// </summary>
        static void Write(global::CSAskPlayerMineralList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskPlayerMineralList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskPlayerMineralList), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskPlayerMineralList Read(global::CSAskPlayerMineralList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskPlayerMineralList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskPlayerMineralList(), reader);
            return obj;
        }
        /// <summary>
        /// Writes CSAskReChargeList as 1 channelId and 2 platformId. Either one is left out when it
        /// is 0.
        /// </summary>
        static void Write(global::CSAskReChargeList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskReChargeList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskReChargeList), ((object) obj).GetType());
            int num = obj.channelId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            int num2 = obj.platformId;
            if(num2 != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads CSAskReChargeList. Fields may arrive in any order, and the last occurrence of each
        /// wins.
        /// </summary>
        static global::CSAskReChargeList Read(global::CSAskReChargeList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskReChargeList(), reader);
                        num = reader.ReadInt32();
                        obj.channelId = num;

                        break;
                    case (int) 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskReChargeList(), reader);
                        num = reader.ReadInt32();
                        obj.platformId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskReChargeList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskReChargeList(), reader);
            return obj;
        }
        /// <summary>
        /// Writes CSAskShopItemList as field 1 (shopClassId). A value of 0 produces an empty body.
        /// </summary>
        static void Write(global::CSAskShopItemList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskShopItemList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskShopItemList), ((object) obj).GetType());
            int num = obj.shopClassId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskShopItemList Read(global::CSAskShopItemList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskShopItemList(), reader);
                        num = reader.ReadInt32();
                        obj.shopClassId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskShopItemList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskShopItemList(), reader);
            return obj;
        }
        /// <summary>
        /// CSAskSignInInfo carries no fields of its own. Only kept extension data is written.
        /// </summary>
        static void Write(global::CSAskSignInInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskSignInInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskSignInInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskSignInInfo Read(global::CSAskSignInInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskSignInInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskSignInInfo(), reader);
            return obj;
        }
        /// <summary>
        /// CSAskSignInPlayerInfo carries no fields of its own. Only kept extension data is written.
        /// </summary>
        static void Write(global::CSAskSignInPlayerInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskSignInPlayerInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskSignInPlayerInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskSignInPlayerInfo Read(global::CSAskSignInPlayerInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskSignInPlayerInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskSignInPlayerInfo(), reader);
            return obj;
        }
        /// <summary>
        /// CSAskTaskList carries no fields of its own. Only kept extension data is written.
        /// </summary>
        static void Write(global::CSAskTaskList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskTaskList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskTaskList), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskTaskList Read(global::CSAskTaskList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskTaskList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskTaskList(), reader);
            return obj;
        }
        /// <summary>
        /// Writes CSAskUnionApply as field 1 (unionId), which is left out when it is 0.
        /// </summary>
        static void Write(global::CSAskUnionApply obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskUnionApply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskUnionApply), ((object) obj).GetType());
            int num = obj.unionId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskUnionApply Read(global::CSAskUnionApply obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskUnionApply(), reader);
                        num = reader.ReadInt32();
                        obj.unionId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskUnionApply(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskUnionApply(), reader);
            return obj;
        }
        /// <summary>
        /// CSAskUnionInfo carries no fields of its own. Only kept extension data is written.
        /// </summary>
        static void Write(global::CSAskUnionInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskUnionInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskUnionInfo), ((object) obj).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskUnionInfo Read(global::CSAskUnionInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskUnionInfo(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskUnionInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes CSAskZoneList as field 1 (platformId), which is left out when it is 0.
        /// </summary>
        static void Write(global::CSAskZoneList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAskZoneList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAskZoneList), ((object) obj).GetType());
            int num = obj.platformId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAskZoneList Read(global::CSAskZoneList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskZoneList(), reader);
                        num = reader.ReadInt32();
                        obj.platformId = num;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskZoneList(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAskZoneList(), reader);
            return obj;
        }
        /// <summary>
        /// Writes CSAutoEquipEnchanting as field 1 (equipId, a 64-bit varint), which is left out
        /// when it is 0.
        /// </summary>
        static void Write(global::CSAutoEquipEnchanting obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSAutoEquipEnchanting)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSAutoEquipEnchanting), ((object) obj).GetType());
            long l = obj.equipId;
            if(l != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(l, writer);
            }
            else
            {
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        static global::CSAutoEquipEnchanting Read(global::CSAutoEquipEnchanting obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAutoEquipEnchanting(), reader);
                        long l = reader.ReadInt64();
                        obj.equipId = l;

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAutoEquipEnchanting(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSAutoEquipEnchanting(), reader);
            return obj;
        }
        /// <summary>
        /// Writes CSBeginAttackMineral as repeated field 1, one nested HeroCheckInfo message per
        /// element.
        /// </summary>
        static void Write(global::CSBeginAttackMineral obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSBeginAttackMineral)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSBeginAttackMineral), ((object) obj).GetType());
            global::System.Collections.Generic.List<global::HeroCheckInfo> list = obj.heroCheckInfos;
            if(list == null)
            {
            }
            else
            {
                global::System.Collections.Generic.List<global::HeroCheckInfo>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        HeroCheckInfo heroCheckInfo = enumerator.Current;
                        // Nested messages use the length-delimited wire type: header (1<<3)|2 =
                        // 10, then a length prefix and the encoded HeroCheckInfo.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem reserves the length prefix, and EndSubItem fills it in once
                        // the nested bytes are known. These two calls must stay paired around the
                        // Write.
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
        /// Reads CSBeginAttackMineral. Each field 1 entry is decoded as its own length-bounded
        /// HeroCheckInfo.
        /// </summary>
        static global::CSBeginAttackMineral Read(global::CSBeginAttackMineral obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case (int) 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSBeginAttackMineral(), reader);
                        global::System.Collections.Generic.List<global::HeroCheckInfo> list = obj.heroCheckInfos;
                        if(list == null) list = new global::System.Collections.Generic.List<global::HeroCheckInfo>();
                        int field = reader.FieldNumber;
                        do
                        {
                            // Limits the nested read to this element's length prefix, so the
                            // nested loop ends at its boundary and not at the end of the outer
                            // message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read create a new HeroCheckInfo for
                            // every element, even when the element is empty.
                            global::HeroCheckInfo heroCheckInfo = Read((global::HeroCheckInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(heroCheckInfo);
                        }
                        while (reader.TryReadFieldHeader(field));

                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSBeginAttackMineral(), reader);
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::CSBeginAttackMineral(), reader);
            return obj;
        }
        /// <summary>
        /// Writes CSBeginBattle as 1 copyId, then 2 heroIds with one varint per element, unpacked.
        /// </summary>
        static void Write(global::CSBeginBattle obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object) obj).GetType() != typeof(global::CSBeginBattle)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CSBeginBattle), ((object) obj).GetType());
            int num = obj.copyId;
            if(num != (int) 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            else
            {
            }
            global::System.Collections.Generic.List<int> list = obj.heroIds;
            // Null and empty heroIds both write nothing.
            if(list == null)
            {
            }
            else
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int n = enumerator.Current;
                        // Field 2 header is (2<<3)|0 = 16. For example, heroIds {1, 2} becomes
                        // 0x10 0x01 0x10 0x02.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, global::ProtoBuf.WireType.Varint, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(n, writer);
                    }
                }
                finally
                {
                    if(((object) enumerator) != null) ((global::System.IDisposable) enumerator).Dispose();
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
    }
}
