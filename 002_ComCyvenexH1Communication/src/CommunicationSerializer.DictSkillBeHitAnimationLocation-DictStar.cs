/*
 * Converts ten dictionary record types between objects and the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, and writes DictStar in the same way. The ten paired
 * types share one layout: an int32 as field 1 and two strings as fields 2 and 3. DictStar's writer
 * instead emits five int32 fields numbered 1 to 5. Each Write checks the exact runtime type, emits
 * only fields that differ from their default, and finishes with any extension data the object
 * carries. Each Read walks field headers until the message ends, dispatches on the field number,
 * stores unknown numbers as the object's extension data, and creates the target lazily so it can
 * also merge into an instance passed in.
 */
using System;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Emits fields in ascending order 1, 2, 3 and then extension data. Fields at their default
        /// are left out entirely, so an object with a zero id and null or empty names contributes
        /// no field bytes of its own.
        /// </summary>
        private static void Write(DictSkillBeHitAnimationLocation a, ProtoBuf.ProtoWriter b)
        {
            // The check compares exact types, so an instance of a subclass throws through
            // ThrowUnexpectedSubtype instead of being written with this layout. A null argument
            // already fails here because GetType is called on it.
            if (((object) a).GetType() != typeof(DictSkillBeHitAnimationLocation))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillBeHitAnimationLocation), ((object) a).GetType());
            int num1 = a.SBALId;
            // Zero is treated as the default and skipped. For SBALId = 5 the writer emits the tag
            // byte 8, which is field 1 shifted left three bits combined with Variant wire type 0,
            // followed by 5. Under the protobuf varint rules a negative id such as -1 takes ten
            // bytes.
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.SBALName;
            // Null and empty are both omitted, so a reader cannot tell them apart. For SBALName =
            // "ab" the output is tag 18, from (2 << 3) | 2 for a length-delimited field, then the
            // length 2 and the two UTF-8 bytes.
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            // Same rule as field 2; the tag byte here is (3 << 3) | 2 = 26.
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Writing extension data last sends back any fields that Read stored because it did
            // not recognise their numbers. An object that is read and then written again therefore
            // keeps them, placed after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Fills a from the current message and returns it; when a is null, a new instance is
        /// created on the first field, or at the end if there are no fields. Fields may arrive in
        /// any order, and a repeated field number overwrites the earlier value: a field 1 of 3
        /// followed by a field 1 of 7 leaves SBALId at 7. Absent fields leave a's existing values
        /// untouched, which lets a caller merge into an object it already holds.
        /// </summary>
        private static DictSkillBeHitAnimationLocation Read(DictSkillBeHitAnimationLocation a, ProtoBuf.ProtoReader b)
        {
            int num1;
            // ReadFieldHeader returns the next field number, and a value of zero or less ends the
            // loop at the end of this message.
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                // The nested tests dispatch on the field number: 1 sets SBALId, 2 sets SBALName, 3
                // sets StaticName, and any other number falls to the innermost branch.
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            // Each branch creates the object only on demand. It registers the new
                            // object with the reader through NoteObject right after construction,
                            // before any field value is stored on it.
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillBeHitAnimationLocation()), b);
                            // An unrecognised number, for example 4, is not dropped: its raw data
                            // is kept as extension data on a, which Write later appends back.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillBeHitAnimationLocation()), b);
                            string str = b.ReadString();
                            // Only a non-null string replaces the current StaticName.
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillBeHitAnimationLocation()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.SBALName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillBeHitAnimationLocation()), b);
                    // The int32 is stored as read; no range or sign check is applied before
                    // assignment.
                    num2 = b.ReadInt32();
                    a.SBALId = num2;
                }
            }
            // When the message has no fields, the loop body never runs and a may still be null
            // here. Creating it now means the method does not return null for an empty message.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillBeHitAnimationLocation()), b);
            return a;
        }

        /// <summary>
        /// Same three-field layout as the previous writer, with SCId and SCName in fields 1 and 2.
        /// For SCId = 300 the bytes are tag 8 followed by the two-byte varint 0xAC 0x02. That is
        /// the low seven bits, 44, with a continuation bit set, then the remaining 2.
        /// </summary>
        private static void Write(DictSkillClass a, ProtoBuf.ProtoWriter b)
        {
            // Exact-type check as in every writer here: a subclass of DictSkillClass is refused
            // rather than written as its base.
            if (((object) a).GetType() != typeof(DictSkillClass))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillClass), ((object) a).GetType());
            int num1 = a.SCId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.SCName;
            // An SCName of "" produces nothing, exactly like null. After a round trip through
            // Read, the property keeps whatever value the target object already had.
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Unknown fields captured during an earlier Read are appended after field 3.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads into a supplied DictSkillClass or a new one. A message holding only field 1
        /// changes SCId and leaves SCName and StaticName as they were on the supplied object.
        /// </summary>
        private static DictSkillClass Read(DictSkillClass a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillClass()), b);
                            // Field numbers other than 1 to 3 are kept as extension data rather
                            // than skipped.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillClass()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillClass()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.SCName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillClass()), b);
                    num2 = b.ReadInt32();
                    a.SCId = num2;
                }
            }
            // An empty message yields a new DictSkillClass with no properties set by this method.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillClass()), b);
            return a;
        }

        /// <summary>
        /// Writes SEId, SEName and StaticName as fields 1, 2 and 3. If SEId is 0 and both strings
        /// are null or empty, the only output can come from extension data, so such an object may
        /// encode to zero bytes.
        /// </summary>
        private static void Write(DictSkillExport a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictSkillExport))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillExport), ((object) a).GetType());
            int num1 = a.SEId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.SEName;
            // A null or empty SEName writes nothing for field 2.
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Extension data goes last, after the three known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Decodes one message into a DictSkillExport. Tracing the bytes 8, 2, 26, 1 and the byte
        /// for "x": tag 8 is field 1 with value 2, so SEId becomes 2. Tag 26 is field 3 with length
        /// 1, so StaticName becomes "x", and SEName is left untouched.
        /// </summary>
        private static DictSkillExport Read(DictSkillExport a, ProtoBuf.ProtoReader b)
        {
            int num1;
            // The loop stops when ReadFieldHeader reports no further field in this message.
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillExport()), b);
                            // Unknown numbers go to extension data on the object created just
                            // above if it did not exist yet.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillExport()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillExport()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.SEName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillExport()), b);
                    num2 = b.ReadInt32();
                    a.SEId = num2;
                }
            }
            // Guarantees a non-null result for an empty message.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillExport()), b);
            return a;
        }

        /// <summary>
        /// Unlike the other three-field writers, field 2 here comes from OffsetName. SOId is field
        /// 1 and StaticName field 3, each skipped at its default.
        /// </summary>
        private static void Write(DictSkillOffset a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictSkillOffset))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillOffset), ((object) a).GetType());
            int num1 = a.SOId;
            // For SOId = 1 the output is the two bytes 8 and 1. For 0 nothing is written, and a
            // reader leaves its id unchanged.
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.OffsetName;
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Extension data follows the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads SOId from field 1, OffsetName from field 2 and StaticName from field 3 into a. It
        /// creates a DictSkillOffset on the first field when a is null.
        /// </summary>
        private static DictSkillOffset Read(DictSkillOffset a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillOffset()), b);
                            // Unrecognised field numbers are retained as extension data.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillOffset()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillOffset()), b);
                        string str = b.ReadString();
                        // OffsetName is assigned only for a non-null string.
                        if (str != null)
                            a.OffsetName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillOffset()), b);
                    num2 = b.ReadInt32();
                    a.SOId = num2;
                }
            }
            // An empty message still returns a new, registered instance.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillOffset()), b);
            return a;
        }

        /// <summary>
        /// Writes SRId, SRName and StaticName as fields 1 to 3, skipping defaults. The id is a
        /// varint and both names are length-delimited strings.
        /// </summary>
        private static void Write(DictSkillRange a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictSkillRange))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillRange), ((object) a).GetType());
            int num1 = a.SRId;
            // A nonzero SRId such as 127 fits in one varint byte after the tag; 128 needs two.
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.SRName;
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Extension data is written last.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads a DictSkillRange. Each field number reached, in any order, overwrites the matching
        /// property, and fields not present are left as they were.
        /// </summary>
        private static DictSkillRange Read(DictSkillRange a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillRange()), b);
                            // Unknown field numbers are preserved as extension data.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillRange()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillRange()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.SRName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillRange()), b);
                    num2 = b.ReadInt32();
                    a.SRId = num2;
                }
            }
            // Returns a new instance when the message had no fields.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillRange()), b);
            return a;
        }

        /// <summary>
        /// Writes SSId, SSName and StaticName as fields 1, 2 and 3 with the shared skip-at-default
        /// rule.
        /// </summary>
        private static void Write(DictSkillScale a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictSkillScale))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillScale), ((object) a).GetType());
            int num1 = a.SSId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.SSName;
            // A one-character ASCII SSName writes three bytes: tag 18, length 1 and the
            // character's single UTF-8 byte.
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Extension data last, after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads a DictSkillScale field by field. A duplicated field 2, for example "a" then "b",
        /// leaves SSName as "b".
        /// </summary>
        private static DictSkillScale Read(DictSkillScale a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillScale()), b);
                            // Field numbers other than 1, 2 and 3 become extension data.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillScale()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillScale()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.SSName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillScale()), b);
                    num2 = b.ReadInt32();
                    a.SSId = num2;
                }
            }
            // Empty message: a new instance is created, registered and returned.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillScale()), b);
            return a;
        }

        /// <summary>
        /// Writes SSTId as field 1 and SSTName and StaticName as fields 2 and 3, skipping zero and
        /// null or empty values.
        /// </summary>
        private static void Write(DictSkillSelectTarget a, ProtoBuf.ProtoWriter b)
        {
            // A subclass instance is rejected by the exact-type test.
            if (((object) a).GetType() != typeof(DictSkillSelectTarget))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillSelectTarget), ((object) a).GetType());
            int num1 = a.SSTId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.SSTName;
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Known fields first, then extension data.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads a DictSkillSelectTarget, merging into a when it is supplied and creating one
        /// otherwise.
        /// </summary>
        private static DictSkillSelectTarget Read(DictSkillSelectTarget a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillSelectTarget()), b);
                            // Field numbers outside 1 to 3 are kept as extension data.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillSelectTarget()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillSelectTarget()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.SSTName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillSelectTarget()), b);
                    num2 = b.ReadInt32();
                    a.SSTId = num2;
                }
            }
            // Ensures a non-null result for an empty message.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillSelectTarget()), b);
            return a;
        }

        /// <summary>
        /// Writes STId, STName and StaticName as fields 1, 2 and 3. The property names and field
        /// numbers match the DictSkillTriger writer, so both produce the same bytes for the same
        /// values.
        /// </summary>
        private static void Write(DictSkillTarget a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictSkillTarget))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillTarget), ((object) a).GetType());
            int num1 = a.STId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.STName;
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Extension data follows the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads a DictSkillTarget. Because the layout matches DictSkillTriger, bytes written for
        /// either type decode here to the same id and names.
        /// </summary>
        private static DictSkillTarget Read(DictSkillTarget a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTarget()), b);
                            // Unknown numbers go to extension data.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTarget()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTarget()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.STName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTarget()), b);
                    num2 = b.ReadInt32();
                    a.STId = num2;
                }
            }
            // A new instance is returned for an empty message.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTarget()), b);
            return a;
        }

        /// <summary>
        /// Writes STId, STName and StaticName as fields 1 to 3 exactly as the DictSkillTarget
        /// writer does, skipping values at their default.
        /// </summary>
        private static void Write(DictSkillTriger a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictSkillTriger))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillTriger), ((object) a).GetType());
            int num1 = a.STId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.STName;
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Extension data is appended last.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads a DictSkillTriger. Field numbers 1, 2 and 3 map to STId, STName and StaticName,
        /// and a repeated number overwrites the earlier value.
        /// </summary>
        private static DictSkillTriger Read(DictSkillTriger a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTriger()), b);
                            // Other numbers are kept as extension data.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTriger()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTriger()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.STName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTriger()), b);
                    num2 = b.ReadInt32();
                    a.STId = num2;
                }
            }
            // Returns a new instance when the message carries no fields.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillTriger()), b);
            return a;
        }

        /// <summary>
        /// Writes SVId, SVName and StaticName as fields 1, 2 and 3 under the shared rule: zero ids
        /// and null or empty names are left out.
        /// </summary>
        private static void Write(DictSkillVisual a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictSkillVisual))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictSkillVisual), ((object) a).GetType());
            int num1 = a.SVId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            string str1 = a.SVName;
            // An SVName of null or "" writes nothing for field 2.
            if (str1 != null && str1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
            string str2 = a.StaticName;
            if (str2 != null && str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(str2, b);
            }
            // Extension data is appended after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }

        /// <summary>
        /// Reads a DictSkillVisual; the innermost branch catches every field number other than 1, 2
        /// and 3.
        /// </summary>
        private static DictSkillVisual Read(DictSkillVisual a, ProtoBuf.ProtoReader b)
        {
            int num1;
            while ((num1 = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num1 != 1)
                {
                    if (num1 != 2)
                    {
                        if (num1 != 3)
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillVisual()), b);
                            // Those unknown fields are stored as extension data on a.
                            b.AppendExtensionData((ProtoBuf.IExtensible) a);
                        }
                        else
                        {
                            if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillVisual()), b);
                            string str = b.ReadString();
                            if (str != null)
                                a.StaticName = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillVisual()), b);
                        string str = b.ReadString();
                        if (str != null)
                            a.SVName = str;
                    }
                }
                else
                {
                    if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillVisual()), b);
                    num2 = b.ReadInt32();
                    a.SVId = num2;
                }
            }
            // An empty message yields a new DictSkillVisual.
            if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new DictSkillVisual()), b);
            return a;
        }

        /// <summary>
        /// Writes five int32 properties as varint fields in order (StarId 1, StarLevel 2, StarExp
        /// 3, CostGold 4, ReturnSPNum 5), each only when nonzero, then extension data. For
        /// StarLevel = 3 with every other property 0, the output is just tag 16, from 2 &lt;&lt; 3,
        /// followed by 3.
        /// </summary>
        private static void Write(DictStar a, ProtoBuf.ProtoWriter b)
        {
            if (((object) a).GetType() != typeof(DictStar))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DictStar), ((object) a).GetType());
            int num1 = a.StarId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num1, b);
            }
            int num2 = a.StarLevel;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num2, b);
            }
            int num3 = a.StarExp;
            // StarExp follows the same rule. Since zero is never written, a reader of this output
            // cannot distinguish a zero value from an absent field.
            if ( num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num3, b);
            }
            int num4 = a.CostGold;
            // CostGold is field 4 with tag byte 32; a negative amount is written as a ten-byte
            // varint.
            if (num4 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num4, b);
            }
            int num5 = a.ReturnSPNum;
            // ReturnSPNum is field 5, with tag byte 40.
            if (num5 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num5, b);
            }
            // Extension data comes after field 5.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
        }
    }
}
