/*
 * Hand-written protobuf-net read and write routines that turn several dictionary record types into
 * protobuf bytes and back, as part of a custom TypeModel. Each Write emits the record's scalar
 * members in ascending field-number order, skipping zero and empty values, then appends any
 * preserved unknown fields. Each Read loops over field headers in whatever order they arrive,
 * creating the target object lazily on first use, and routes unrecognised field numbers into the
 * object's extension data. Because a Write skips defaults, its matching Read never sees those
 * fields and leaves the member untouched. The field numbers in a Read and its Write must stay
 * identical, or data lands in the wrong member.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Com.Cyvenex.H1.Communication;


namespace Com.Cyvenex.H1.Communication {
    public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Merges a DictBoxOdds message into instance, or into a new object when instance is null,
        /// and returns it. Field numbers are specific to this type: BTId is field 2 here but field
        /// 1 in DictBoxType.
        /// </summary>
        private static DictBoxOdds Read(DictBoxOdds instance, ProtoBuf.ProtoReader source) {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message, so the loop consumes
            // exactly this record's fields. A field number that appears twice simply overwrites
            // the member with the later value.
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field) {
                // Every case repeats the null check so the object is created only once a field
                // actually arrives. NoteObject registers the new object with the reader so
                // reference-tracked data can point back to it.
                case 1:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.BOId = source.ReadInt32();break;
                case 2:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.BTId = source.ReadInt32();break;
                case 3:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.ClassId = source.ReadInt32();break;
                case 4:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.ObjId = source.ReadInt32();break;
                case 5:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.PropId = source.ReadInt32();break;
                // ValNum is the only non-integer member of this record and is read as a 32-bit
                // float with ReadSingle rather than as a varint, so the sender must encode field 6
                // with the fixed 32-bit wire type.
                case 6:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.ValNum = (float)source.ReadSingle();break;
                case 7:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.MaxValNum = source.ReadInt32();break;
                // A null string is never assigned, so ValType keeps whatever value the instance
                // already held, for example its initialiser or an earlier merged value.
                case 8:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);string valType = source.ReadString(); if (valType != null) instance.ValType = valType; break;
                case 9:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.Year = source.ReadInt32();break;
                case 10:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.Month = source.ReadInt32();break;
                case 11:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.Day = source.ReadInt32();break;
                case 12:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.Week = source.ReadInt32();break;
                case 13:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.MinMolecule = source.ReadInt32();break;
                case 14:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);instance.MaxMolecule = source.ReadInt32();break;
                // Any unrecognised field number, such as 15 sent by a newer schema, is stored in
                // the instance's extension data instead of being dropped, so a later Write can
                // emit it again.
                default:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);source.AppendExtensionData(instance); break;
                }
            // When the message is empty or has no fields, the loop ends at once with instance
            // still null; this line ensures the caller still gets a fresh object and never null.
            if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxOdds()), source);
            return instance;
        }
        /// <summary>
        /// Serialises a DictBoxType as fields 1 to 13, writing only members that differ from their
        /// default. For example, BTId = 5 becomes the header byte 0x08, which is (1 &lt;&lt; 3) | 0
        /// for a varint, followed by 0x05.
        /// </summary>
        private static void Write(DictBoxType instance, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived instance would lose its extra members
            // because this writer knows only DictBoxType's fields, so it is rejected with an
            // exception instead.
            if (instance.GetType() != typeof(DictBoxType)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictBoxType), instance.GetType());
            {
                // Each member is handled in its own block so the local name val can be reused for
                // every field.
                int val = ((int)instance.BTId);
                // Zero is not written at all, so a reader cannot tell zero apart from absent.
                // Negative values are still written as varints and take ten bytes on the wire
                // because they are sign-extended to 64 bits.
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.BoxClassId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                // Strings use the length-delimited wire type: BoxName = "ab" is written as header
                // 0x1A, which is (3 << 3) | 2, then a length byte of 2, then the two UTF-8 bytes.
                string val = ((string)instance.BoxName);
                // Both null and "" are skipped, so after a round trip an empty BoxName arrives as
                // whatever default the reading object already has.
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            {
                int val = ((int)instance.CoolingTime);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.FreeTimes);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.BuyDiscount);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                string val = ((string)instance.TenDesc);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            {
                int val = ((int)instance.ShowVLId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.OpenVLId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.Denominator);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.TenDenominator);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.DayOddsDenominator);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                int val = ((int)instance.WeekOddsDenominator);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            // Writes last any unknown fields captured by an earlier Read, so data from a newer
            // schema survives a read-write cycle. Those fields follow the known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads DictBoxType fields 1 to 13, mirroring the Write above. Fields missing from the
        /// stream, including any the writer skipped because they were zero or empty, leave the
        /// existing member values as they are.
        /// </summary>
        private static DictBoxType Read(DictBoxType instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field) {
                // The (int) cast on ReadInt32 changes nothing. Varint values outside the 32-bit
                // range are handled by the reader, not here.
                case 1:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.BTId = (int)source.ReadInt32();break;
                case 2:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.BoxClassId = (int)source.ReadInt32();break;
                // BoxName is set only for a non-null result, matching the pattern used for every
                // string member in these readers.
                case 3:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);string boxName = source.ReadString(); if (boxName != null) instance.BoxName = boxName; break;
                case 4:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.CoolingTime = (int)source.ReadInt32();break;
                case 5:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.FreeTimes = (int)source.ReadInt32();break;
                case 6:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.BuyDiscount = (int)source.ReadInt32();break;
                case 7:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);string tenDesc = source.ReadString(); if (tenDesc != null) instance.TenDesc = tenDesc; break;
                case 8:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.ShowVLId = (int)source.ReadInt32();break;
                case 9:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.OpenVLId = (int)source.ReadInt32();break;
                case 10:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.Denominator = (int)source.ReadInt32();break;
                case 11:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.TenDenominator = (int)source.ReadInt32();break;
                case 12:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.DayOddsDenominator = (int)source.ReadInt32();break;
                case 13:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);instance.WeekOddsDenominator = (int)source.ReadInt32();break;
                // Unrecognised fields go to extension data. This requires DictBoxType to support
                // protobuf-net extension storage, the same as the Write call that replays them.
                default:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);source.AppendExtensionData(instance); break;
                }
            // Guarantees a non-null result for an empty message, as in the other readers.
            if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBoxType()), source);
            return instance;
        }
        /// <summary>
        /// Writes the three members of DictBuffAnimationLocation: an int id as field 1 and two
        /// strings as fields 2 and 3. Zero ids and empty strings are omitted.
        /// </summary>
        private static void Write(DictBuffAnimationLocation instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(DictBuffAnimationLocation)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictBuffAnimationLocation), instance.GetType());
            {
                int val = ((int)instance.BALId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                // BALName uses field 2 with the length-delimited wire type. Renumbering it here
                // without changing case 2 of the matching Read would put the name into the wrong
                // member.
                string val = ((string)instance.BALName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            {
                string val = ((string)instance.StaticName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            // Replays previously captured unknown fields after the three known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields 1 to 3 into a DictBuffAnimationLocation, creating it on the first field or
        /// after an empty message, and keeps unknown fields as extension data.
        /// </summary>
        private static DictBuffAnimationLocation Read(DictBuffAnimationLocation instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field) {
                case 1:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffAnimationLocation()), source);instance.BALId = (int)source.ReadInt32();break;
                case 2:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffAnimationLocation()), source);string balName = source.ReadString(); if (balName != null) instance.BALName = balName; break;
                // StaticName is field 3 in this record and in the other id/name/StaticName records
                // below, but each type's numbering is independent of the others.
                case 3:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffAnimationLocation()), source);string staticName = source.ReadString(); if (staticName != null) instance.StaticName = staticName; break;
                default:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffAnimationLocation()), source);source.AppendExtensionData(instance); break;
                }
            if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffAnimationLocation()), source);
            return instance;
        }
        /// <summary>
        /// Same three-field layout as DictBuffAnimationLocation: BCId as a varint in field 1, then
        /// BCName and StaticName as length-delimited fields 2 and 3.
        /// </summary>
        private static void Write(DictBuffClass instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(DictBuffClass)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictBuffClass), instance.GetType());
            {
                int val = ((int)instance.BCId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                string val = ((string)instance.BCName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            {
                string val = ((string)instance.StaticName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirror of the DictBuffClass writer. A stream holding only field 1 with value 7 (bytes
        /// 0x08 0x07) yields an object with BCId = 7 and both names left at their existing values.
        /// </summary>
        private static DictBuffClass Read(DictBuffClass instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field) {
                case 1:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffClass()), source);instance.BCId = (int)source.ReadInt32();break;
                case 2:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffClass()), source);string bcName = source.ReadString(); if (bcName != null) instance.BCName = bcName; break;
                case 3:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffClass()), source);string staticName = source.ReadString(); if (staticName != null) instance.StaticName = staticName; break;
                default:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffClass()), source);source.AppendExtensionData(instance); break;
                }
            if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffClass()), source);
            return instance;
        }
        /// <summary>
        /// Writes DictBuffFactor with the id in field 1 and the two names in fields 2 and 3. A
        /// subtype instance is rejected before anything is written.
        /// </summary>
        private static void Write(DictBuffFactor instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(DictBuffFactor)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictBuffFactor), instance.GetType());
            {
                int val = ((int)instance.BFId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                string val = ((string)instance.BFName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            {
                string val = ((string)instance.StaticName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads DictBuffFactor fields 1 to 3. When a non-null instance is passed in, the fields
        /// are merged into it rather than replacing it, and that same object is returned.
        /// </summary>
        private static DictBuffFactor Read(DictBuffFactor instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field) {
                case 1:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffFactor()), source);instance.BFId = (int)source.ReadInt32();break;
                case 2:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffFactor()), source);string bfName = source.ReadString(); if (bfName != null) instance.BFName = bfName; break;
                case 3:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffFactor()), source);string staticName = source.ReadString(); if (staticName != null) instance.StaticName = staticName; break;
                default:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffFactor()), source);source.AppendExtensionData(instance); break;
                }
            if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictBuffFactor()), source);
            return instance;
        }
        /// <summary>
        /// Writes DictCareer as CareerId (field 1), CareerName (field 2) and StaticName (field 3),
        /// omitting zero and empty values so that a fully default record produces no bytes apart
        /// from any extension data.
        /// </summary>
        private static void Write(DictCareer instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(DictCareer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictCareer), instance.GetType());
            {
                int val = ((int)instance.CareerId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                string val = ((string)instance.CareerName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            {
                string val = ((string)instance.StaticName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads DictCareer. An empty payload still returns a new DictCareer with default members,
        /// and a reader that hits the end-of-message marker stops without consuming bytes beyond
        /// this record.
        /// </summary>
        private static DictCareer Read(DictCareer instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field) {
                case 1:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictCareer()), source);instance.CareerId = (int)source.ReadInt32();break;
                case 2:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictCareer()), source);string careerName = source.ReadString(); if (careerName != null) instance.CareerName = careerName; break;
                case 3:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictCareer()), source);string staticName = source.ReadString(); if (staticName != null) instance.StaticName = staticName; break;
                default:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictCareer()), source);source.AppendExtensionData(instance); break;
                }
            if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictCareer()), source);
            return instance;
        }
        /// <summary>
        /// Writes DictClass with ClassId in field 1 and the two names in fields 2 and 3. ClassId is
        /// also field 3 inside DictBoxOdds, but that is a separate message with its own numbering.
        /// </summary>
        private static void Write(DictClass instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(DictClass)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictClass), instance.GetType());
            {
                int val = ((int)instance.ClassId);
                if (val != default(int)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
            }
            {
                string val = ((string)instance.ClassName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            {
                string val = ((string)instance.StaticName);
                if (val != null && val != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); }
            }
            // Extension data is appended after ClassId, ClassName and StaticName, so on the wire
            // unknown fields always follow the known ones from this writer.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads DictClass fields 1 to 3 in any order. Unrecognised numbers go to extension data,
        /// and the lazy creation pattern means the object exists before any member is assigned.
        /// </summary>
        private static DictClass Read(DictClass instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field) {
                case 1:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictClass()), source);instance.ClassId = (int)source.ReadInt32();break;
                case 2:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictClass()), source);string className = source.ReadString(); if (className != null) instance.ClassName = className; break;
                case 3:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictClass()), source);string staticName = source.ReadString(); if (staticName != null) instance.StaticName = staticName; break;
                default:if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictClass()), source);source.AppendExtensionData(instance); break;
                }
            // Returns a new DictClass when no field was read, so callers can rely on a non-null
            // result even for a zero-length message.
            if ((object)instance == null) ProtoBuf.ProtoReader.NoteObject(instance = (new DictClass()), source);
            return instance;
        }
    }
}
