/*
 * Serializes several record types to and from the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, one static Write or Read overload per type inside
 * the shared CommunicationSerializer model. Each Write checks that the object is exactly the
 * expected type, emits only non-default properties in ascending field-number order, and then
 * appends any unknown fields kept from an earlier read. Each Read shown here loops over field
 * headers, creates its target only when needed, and assigns properties by field number. A Write
 * and its matching Read must agree on every field number and wire type, or values will be misread
 * or dropped into extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : TypeModel
    {
        /// <summary>
        /// Emits fields 1 to 4 as varint integers and field 5 as a length-delimited string. For
        /// example, CLId = 7 with all else zero or empty produces only the bytes 0x08 0x07, because
        /// the tag is (1 &lt;&lt; 3) | 0 = 8.
        /// </summary>
        private static void Write(DictCopyLev value, ProtoWriter writer)
        {
            // The comparison uses the exact runtime type, so a subclass instance goes to
            // ThrowUnexpectedSubtype instead of being written as a plain DictCopyLev with its
            // extra state lost.
            if (value.GetType() != typeof(DictCopyLev))
            {
                ThrowUnexpectedSubtype(typeof(DictCopyLev), value.GetType());
            }
            // A zero produces no bytes at all. On reading, the property keeps whatever a fresh or
            // passed-in DictCopyLev already holds, so zero and absent cannot be told apart on the
            // wire.
            if (value.CLId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteInt32 as a varint encodes a negative value as a full ten-byte varint. Small
                // positive ids, by contrast, take one or two bytes.
                ProtoWriter.WriteInt32(value.CLId, writer);
            }
            if (value.CId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CId, writer);
            }
            if (value.BattleTime != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.BattleTime, writer);
            }
            if (value.OrderId != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.OrderId, writer);
            }
            // Both null and "" are skipped, so after a round trip Background holds the instance's
            // existing value rather than whichever of the two was written.
            if (!string.IsNullOrEmpty(value.Background))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(value.Background, writer);
            }
            // This runs after the known fields so that unknown fields captured by Read's default
            // case are written back. That lets data from a newer schema survive a
            // read-modify-write cycle.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// The value argument may be null or an existing instance to merge into. Fields present in
        /// the stream overwrite properties, while absent fields leave them untouched. The loop ends
        /// when ReadFieldHeader returns 0 at the end of the message.
        /// </summary>
        private static DictCopyLev Read(DictCopyLev value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created only once a field actually arrives. It is registered
                // with the reader through NoteObject before its fields are filled.
                if (value == null)
                {
                    value = new DictCopyLev();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        // If a field number appears twice, each occurrence assigns again, so the
                        // last value in the stream wins.
                        value.CLId = reader.ReadInt32();
                        break;
                    case 2:
                        value.CId = reader.ReadInt32();
                        break;
                    case 3:
                        value.BattleTime = reader.ReadInt32();
                        break;
                    case 4:
                        value.OrderId = reader.ReadInt32();
                        break;
                    case 5:
                        {
                            // A null from ReadString is ignored, so Background keeps its previous
                            // value rather than being cleared.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.Background = text;
                            }
                            break;
                        }
                    default:
                        // Any field number not listed, such as a field 6 from a newer writer, is
                        // stored on the object instead of being discarded. This is what
                        // AppendExtensionData later writes back.
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // An empty message with a null argument still yields a new default object, never null.
            // If an instance was passed in and no fields arrived, that same instance is returned
            // unchanged.
            if (value == null)
            {
                value = new DictCopyLev();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes integers at fields 1, 2, 3 and 5, with the Content string at field 4. The wire
        /// types must follow the field numbers, not the order in which the properties are declared.
        /// </summary>
        private static void Write(DictCopyLevelStory value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictCopyLevelStory))
            {
                ThrowUnexpectedSubtype(typeof(DictCopyLevelStory), value.GetType());
            }
            if (value.CLSId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CLSId, writer);
            }
            if (value.CLId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CLId, writer);
            }
            if (value.HeroId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.HeroId, writer);
            }
            // Content is length-prefixed, so a string that is null or "" is omitted entirely. A
            // non-empty string is written with its UTF-8 byte length in front.
            if (!string.IsNullOrEmpty(value.Content))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(value.Content, writer);
            }
            if (value.OrderNum != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.OrderNum, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Mirrors the writer's layout: case 4 is the only string field, and every other known case
        /// reads a varint.
        /// </summary>
        private static DictCopyLevelStory Read(DictCopyLevelStory value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new DictCopyLevelStory();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.CLSId = reader.ReadInt32();
                        break;
                    case 2:
                        value.CLId = reader.ReadInt32();
                        break;
                    case 3:
                        value.HeroId = reader.ReadInt32();
                        break;
                    case 4:
                        {
                            // As with the other string fields, a null result keeps the current
                            // Content instead of overwriting it.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.Content = text;
                            }
                            break;
                        }
                    case 5:
                        value.OrderNum = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new DictCopyLevelStory();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes five integer fields and one float at field 6. The float uses Fixed32, so it
        /// always occupies four bytes after its tag instead of a varint.
        /// </summary>
        private static void Write(DictCopyLimit value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictCopyLimit))
            {
                ThrowUnexpectedSubtype(typeof(DictCopyLimit), value.GetType());
            }
            if (value.CLId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CLId, writer);
            }
            if (value.CId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CId, writer);
            }
            if (value.ClassId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ClassId, writer);
            }
            if (value.ObjId != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ObjId, writer);
            }
            if (value.PropId != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.PropId, writer);
            }
            // Negative zero compares equal to 0f and is therefore skipped. NaN never equals 0f, so
            // a NaN ValNum is written.
            if (value.ValNum != 0f)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
                // For example, ValNum = 1.5f writes tag 0x35, since (6 << 3) | 5 = 53, followed by
                // the four little-endian bytes of the IEEE single.
                ProtoWriter.WriteSingle(value.ValNum, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Cases 1 to 5 read varints and case 6 reads a four-byte single. The wire types therefore
        /// match Write, and a reordering on either side would break the pairing.
        /// </summary>
        private static DictCopyLimit Read(DictCopyLimit value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new DictCopyLimit();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.CLId = reader.ReadInt32();
                        break;
                    case 2:
                        value.CId = reader.ReadInt32();
                        break;
                    case 3:
                        value.ClassId = reader.ReadInt32();
                        break;
                    case 4:
                        value.ObjId = reader.ReadInt32();
                        break;
                    case 5:
                        value.PropId = reader.ReadInt32();
                        break;
                    case 6:
                        // ReadSingle consumes the Fixed32 payload produced by WriteSingle. The
                        // float therefore round-trips bit for bit, except where Write skipped a
                        // zero.
                        value.ValNum = reader.ReadSingle();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new DictCopyLimit();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// All four fields are varint integers. A rule with every value at zero writes nothing but
        /// any stored extension data.
        /// </summary>
        private static void Write(DictCopyReCostRule value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictCopyReCostRule))
            {
                ThrowUnexpectedSubtype(typeof(DictCopyReCostRule), value.GetType());
            }
            if (value.CRRId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CRRId, writer);
            }
            // Only non-zero counts and costs reach the wire, so a reader treats a missing ReCount
            // or ReCostNum as whatever default the object already carries.
            if (value.ReCount != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ReCount, writer);
            }
            if (value.ReCostType != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ReCostType, writer);
            }
            if (value.ReCostNum != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ReCostNum, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads the four integer fields in any order the stream presents them. Unknown numbers are
        /// kept in extension data.
        /// </summary>
        private static DictCopyReCostRule Read(DictCopyReCostRule value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new DictCopyReCostRule();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.CRRId = reader.ReadInt32();
                        break;
                    case 2:
                        value.ReCount = reader.ReadInt32();
                        break;
                    case 3:
                        value.ReCostType = reader.ReadInt32();
                        break;
                    case 4:
                        value.ReCostNum = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new DictCopyReCostRule();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes CId as a varint, followed by the two icon strings at fields 2 and 3.
        /// </summary>
        private static void Write(DictCopyResource value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictCopyResource))
            {
                ThrowUnexpectedSubtype(typeof(DictCopyResource), value.GetType());
            }
            if (value.CId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.CId, writer);
            }
            // Icon and BigIcon are checked separately, so either one can be present without the
            // other.
            if (!string.IsNullOrEmpty(value.Icon))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value.Icon, writer);
            }
            if (!string.IsNullOrEmpty(value.BigIcon))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(value.BigIcon, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Each string case uses its own block-scoped text variable, which is why the two cases can
        /// reuse the same name.
        /// </summary>
        private static DictCopyResource Read(DictCopyResource value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new DictCopyResource();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.CId = reader.ReadInt32();
                        break;
                    case 2:
                        {
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.Icon = text;
                            }
                            break;
                        }
                    // A missing or null BigIcon leaves the existing value in place, just as for
                    // Icon.
                    case 3:
                        {
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.BigIcon = text;
                            }
                            break;
                        }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new DictCopyResource();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes two integers at fields 1 and 2 and two strings at fields 3 and 4, each skipped
        /// when zero or empty.
        /// </summary>
        private static void Write(DictDenominator value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictDenominator))
            {
                ThrowUnexpectedSubtype(typeof(DictDenominator), value.GetType());
            }
            if (value.DDId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.DDId, writer);
            }
            // If DenominatorNum is zero, it is omitted like any other zero integer. A reader then
            // sees only the object's default, not an explicit zero.
            if (value.DenominatorNum != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.DenominatorNum, writer);
            }
            if (!string.IsNullOrEmpty(value.Descs))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(value.Descs, writer);
            }
            if (!string.IsNullOrEmpty(value.StaticName))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(value.StaticName, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Restores DDId and DenominatorNum from varints and Descs and StaticName from
        /// length-delimited strings, merging into the passed instance when one is given.
        /// </summary>
        private static DictDenominator Read(DictDenominator value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new DictDenominator();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.DDId = reader.ReadInt32();
                        break;
                    case 2:
                        value.DenominatorNum = reader.ReadInt32();
                        break;
                    case 3:
                        {
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.Descs = text;
                            }
                            break;
                        }
                    case 4:
                        {
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.StaticName = text;
                            }
                            break;
                        }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new DictDenominator();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Interleaves the types: field 1 is an integer, field 2 a string, field 3 an integer, and
        /// field 4 a string. The header wire type must match each property's type.
        /// </summary>
        private static void Write(DictDoWay value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictDoWay))
            {
                ThrowUnexpectedSubtype(typeof(DictDoWay), value.GetType());
            }
            if (value.DoWayId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.DoWayId, writer);
            }
            if (!string.IsNullOrEmpty(value.Name))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value.Name, writer);
            }
            // Type is a plain int here. Zero is omitted, the same as for the id fields.
            if (value.Type != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Type, writer);
            }
            if (!string.IsNullOrEmpty(value.StaticName))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(value.StaticName, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Cases 2 and 4 take strings and cases 1 and 3 take varints, matching the wire types
        /// chosen by Write.
        /// </summary>
        private static DictDoWay Read(DictDoWay value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new DictDoWay();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.DoWayId = reader.ReadInt32();
                        break;
                    case 2:
                        {
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.Name = text;
                            }
                            break;
                        }
                    case 3:
                        value.Type = reader.ReadInt32();
                        break;
                    case 4:
                        {
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                value.StaticName = text;
                            }
                            break;
                        }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new DictDoWay();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// All six fields are varint integers, including Rate, so no fractional rate can be carried
        /// here.
        /// </summary>
        private static void Write(DictEnemyDrop value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictEnemyDrop))
            {
                ThrowUnexpectedSubtype(typeof(DictEnemyDrop), value.GetType());
            }
            if (value.EDId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.EDId, writer);
            }
            if (value.GoodsId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.GoodsId, writer);
            }
            if (value.HeroId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.HeroId, writer);
            }
            if (value.HSId != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.HSId, writer);
            }
            if (value.HQId != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.HQId, writer);
            }
            // Because zero is skipped, a Rate of 0 and an absent Rate look the same to any reader.
            if (value.Rate != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.Rate, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Fills the six integer properties by field number. Fields 4 and 5 go to HSId and HQId as
        /// they stand.
        /// </summary>
        private static DictEnemyDrop Read(DictEnemyDrop value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new DictEnemyDrop();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.EDId = reader.ReadInt32();
                        break;
                    case 2:
                        value.GoodsId = reader.ReadInt32();
                        break;
                    case 3:
                        value.HeroId = reader.ReadInt32();
                        break;
                    case 4:
                        value.HSId = reader.ReadInt32();
                        break;
                    case 5:
                        value.HQId = reader.ReadInt32();
                        break;
                    case 6:
                        value.Rate = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new DictEnemyDrop();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes three varint integers and a Fixed32 float at field 4, with the same exact-type
        /// check and zero skipping as the other writers.
        /// </summary>
        private static void Write(DictEquipLevelFightPower value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(DictEquipLevelFightPower))
            {
                ThrowUnexpectedSubtype(typeof(DictEquipLevelFightPower), value.GetType());
            }
            if (value.ELFId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.ELFId, writer);
            }
            if (value.GoodsId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.GoodsId, writer);
            }
            if (value.LevelId != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value.LevelId, writer);
            }
            // Only an exact zero or negative zero is skipped. Any other value, however small,
            // takes the tag byte 0x25 plus four bytes.
            if (value.FightPower != 0f)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value.FightPower, writer);
            }
            // As in every writer here, stored unknown fields are appended last, after the known
            // fields.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
