/*
 * Encodes and decodes a set of game message types in the protocol buffers wire format, through
 * protobuf-net's ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each Write first
 * checks that the object is exactly the expected type. It then emits each property under a fixed
 * field number only when the property differs from its type's default, and ends by re-emitting any
 * unknown fields kept from an earlier read. Each Read loops over incoming field headers and
 * creates the target object on the first field if the caller passed null. Known field numbers go
 * into properties, and anything else is stored as extension data so a later Write can pass it on.
 * The field numbers and wire types in a Write must match those in the Read for the same type, or
 * data written by one will be misread by the other.
 */
namespace Com.Cyvenex.H1.Communication
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes one InstExpeditionCopyPlayer as fields 1 to 13 in ascending order, then any
        /// extension data. Every field is optional on the wire, so a default-valued object produces
        /// only its extension bytes, which may be nothing at all. The object must be non-null,
        /// because GetType is called on it before anything else.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer obj, ProtoBuf.ProtoWriter writer)
        {
            // Compares exact types rather than using "is", so a derived instance is rejected even
            // though it would be assignable.
            global::System.Type type = typeof(global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer);
            // The layout below covers only this type's own members, so a subclass would silently
            // lose its extra state. ThrowUnexpectedSubtype stops the write instead of producing a
            // partial message.
            if (obj.GetType() != type)
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer), obj.GetType());
            }
            // Zero is skipped, so a zero value and an absent field are the same on the wire. A
            // reader therefore cannot tell "set to 0" from "not sent" and keeps whatever the
            // target object already held.
            if (obj.ECId != default(long))
            {
                // The header is the varint of (field << 3) | wire type. For field 1 with Variant
                // (type 0) that is 8, which is a single byte 0x08.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Per the protocol buffers varint rules, small positive ids take few bytes; for
                // example, 300 becomes 0xAC 0x02. A negative long always takes ten bytes.
                ProtoBuf.ProtoWriter.WriteInt64(obj.ECId, writer);
            }
            if (obj.PId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.PId, writer);
            }
            if (obj.CopyNum != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // Written as a varint like the longs. Under the protocol buffers encoding, a
                // negative int32 is sign-extended and also costs ten bytes.
                ProtoBuf.ProtoWriter.WriteInt32(obj.CopyNum, writer);
            }
            if (obj.CopyPlayerId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.CopyPlayerId, writer);
            }
            if (obj.CopyPlayerLev != default(int))
            {
                // Field 5 with Variant gives header (5 << 3) | 0 = 40. A level of 5 is therefore
                // sent as the two bytes 0x28 0x05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.CopyPlayerLev, writer);
            }
            // IsNullOrEmpty treats null and "" alike, so neither is written. After a round trip,
            // an empty name comes back as whatever the receiving object already had, not
            // necessarily "".
            if (!string.IsNullOrEmpty(obj.CopyPlayerName))
            {
                // The String wire type (2) is length-delimited. For field 6 the header is (6 << 3)
                // | 2 = 50, followed by the UTF-8 byte length and the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.CopyPlayerName, writer);
            }
            if (obj.CopyPlayerIcon != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.CopyPlayerIcon, writer);
            }
            if (!string.IsNullOrEmpty(obj.UnionName))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.UnionName, writer);
            }
            // Comparing against default(byte[]) is only a null-reference test. A zero-length array
            // is still written, as header 74 followed by a length byte of 0, so on the wire it
            // differs from null.
            if (obj.HeroInfo != default(byte[]))
            {
                // Raw bytes share the length-delimited String wire type with text. Only the Write*
                // call and the matching Read call decide how the payload is interpreted.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(obj.HeroInfo, writer);
            }
            if (obj.InitTime != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.InitTime, writer);
            }
            // Only true is emitted, as the header then a single 0x01 byte. False is never sent,
            // and a reader leaves the property as it was.
            if (obj.BoxOpen != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.BoxOpen, writer);
            }
            if (obj.CopyFinish != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(obj.CopyFinish, writer);
            }
            // Version is handled like the other strings: null and "" both leave field 13 out of
            // the message.
            if (!string.IsNullOrEmpty(obj.Version))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Version, writer);
            }
            // Written after every known field, so unknown field numbers kept by Read go out after
            // the known ones. Dropping this call would lose them on a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes fields into obj and returns it, merging into an existing instance when one is
        /// passed. Fields absent from the stream keep their previous values. Passing null makes the
        /// method create a new instance, and the result is never null.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer Read(global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or group, which ends the
            // loop. Each branch must consume its field's payload, or the next header read would
            // start in the middle of data.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    // The object is created lazily, on the first field actually seen. This same
                    // block is repeated in every branch so that whichever field arrives first
                    // triggers construction.
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        // Registers the new instance with the reader straight after construction,
                        // before any field is assigned. The library uses this to track objects it
                        // creates during the read.
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // No range check is applied, and a later duplicate of field 1 simply
                    // overwrites this value (last one wins).
                    obj.ECId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.PId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt32 is the counterpart of the WriteInt32 in Write. Reading with a
                    // different width or signedness would misread negative values.
                    obj.CopyNum = reader.ReadInt32();
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.CopyPlayerId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 5)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.CopyPlayerLev = reader.ReadInt32();
                    continue;
                }
                if (fieldNumber == 6)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The reader's result is assigned only when it is non-null. An empty string
                    // read from the stream ("") is non-null, so it does replace the current value.
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        // A repeated field 6 overwrites the earlier name rather than joining the
                        // two.
                        obj.CopyPlayerName = x;
                    }
                    continue;
                }
                if (fieldNumber == 7)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.CopyPlayerIcon = reader.ReadInt32();
                    continue;
                }
                if (fieldNumber == 8)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Same pattern as field 6, applied to field 8.
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.UnionName = x;
                    }
                    continue;
                }
                if (fieldNumber == 9)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The current array is passed to AppendBytes, so the library can combine a
                    // repeated field 9 with what obj already holds. This is not the last-one-wins
                    // rule used for the scalar fields. Reading into a reused object that already
                    // carries HeroInfo therefore joins the old and new bytes.
                    byte[] y = ProtoBuf.ProtoReader.AppendBytes((byte[])obj.HeroInfo, reader);
                    if (y != null)
                    {
                        obj.HeroInfo = y;
                    }
                    continue;
                }
                if (fieldNumber == 10)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Paired with the WriteInt64 for field 10. The value is stored exactly as
                    // received, with no conversion applied.
                    obj.InitTime = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 11)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Any nonzero varint read here is taken as true by the reader.
                    obj.BoxOpen = reader.ReadBoolean();
                    continue;
                }
                if (fieldNumber == 12)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.CopyFinish = reader.ReadBoolean();
                    continue;
                }
                if (fieldNumber == 13)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.Version = x;
                    }
                    continue;
                }
                // Reached for every field number that no branch above matched, including numbers
                // added by a newer schema. The object is created here too, so that unknown-only
                // messages still get a target.
                if (obj == null)
                {
                    obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Consumes the unknown field's payload and stores it on obj, which keeps the loop
                // aligned on the next header. The stored data is what Write later re-emits through
                // ProtoWriter.AppendExtensionData.
                reader.AppendExtensionData(obj);
            }
            // An empty message, with no fields at all, still yields a fresh registered instance.
            // This keeps the non-null return contract.
            if (obj == null)
            {
                obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes InstExpeditionMyHero as fields 1 to 8. It follows the same exact-type check,
        /// skip-defaults and trailing-extension pattern as the other Write methods. Two of its
        /// fields are floats sent as fixed-width values.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero obj, ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = typeof(global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero);
            if (obj.GetType() != type)
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero), obj.GetType());
            }
            // EMId and PId are longs, so each takes up to ten bytes on the wire. HeroId below is
            // an int.
            if (obj.EMId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.EMId, writer);
            }
            if (obj.PId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.PId, writer);
            }
            // Type here is a string property, not a System.Type. Field 3 with the String wire type
            // gives header (3 << 3) | 2 = 26.
            if (!string.IsNullOrEmpty(obj.Type))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Type, writer);
            }
            if (obj.EmployPId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.EmployPId, writer);
            }
            if (obj.HeroId != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.HeroId, writer);
            }
            // In C#, -0.0f == 0.0f is true, so negative zero is also skipped and reads back as the
            // object's prior value. NaN never equals 0, so NaN is always written.
            if (obj.CurHP != default(float))
            {
                // Fixed32 (wire type 5) always carries exactly 4 little-endian bytes, whatever the
                // value. The header for field 6 is (6 << 3) | 5 = 53.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(obj.CurHP, writer);
            }
            if (obj.CurPower != default(float))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(obj.CurPower, writer);
            }
            if (!string.IsNullOrEmpty(obj.Version))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Version, writer);
            }
            // Unknown fields retained from a previous Read of this type are appended after field
            // 8.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Merges fields 1 to 8 into obj, creating it on the first field if null. Unknown field
        /// numbers are kept as extension data, and the method always returns a non-null object.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero Read(global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.EMId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.PId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // An incoming empty string replaces the current Type value, but a null result
                    // from the reader leaves it unchanged.
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.Type = x;
                    }
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.EmployPId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 5)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.HeroId = reader.ReadInt32();
                    continue;
                }
                if (fieldNumber == 6)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadSingle must pair with the Fixed32 header written for fields 6 and 7. A
                    // mismatched wire type here would desynchronize every field after it.
                    obj.CurHP = reader.ReadSingle();
                    continue;
                }
                if (fieldNumber == 7)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.CurPower = reader.ReadSingle();
                    continue;
                }
                if (fieldNumber == 8)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.Version = x;
                    }
                    continue;
                }
                // Every unmatched field number lands here, so this type is created even when the
                // message holds only unknown fields.
                if (obj == null)
                {
                    obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            // A message with no fields still returns a new, registered instance rather than null.
            if (obj == null)
            {
                obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionMyHero();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes InstExpeditionPlayer as fields 1 to 4. Note that EPId is an int while PId is
        /// a long. Changing either width requires matching changes in both Write and Read.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer obj, ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = typeof(global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer);
            if (obj.GetType() != type)
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer), obj.GetType());
            }
            // An EPId of 0 is omitted, so the reader cannot tell it apart from an EPId that was
            // never set.
            if (obj.EPId != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.EPId, writer);
            }
            if (obj.PId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.PId, writer);
            }
            if (obj.CurNum != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.CurNum, writer);
            }
            // Version is field 4 in this type, while it is field 13 or 8 in the others. Field
            // numbers are local to each message type.
            if (!string.IsNullOrEmpty(obj.Version))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Version, writer);
            }
            // Re-emits extension data after the known fields, which preserves unknown fields
            // across a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirror of the Write above. It reads EPId with ReadInt32 and PId with ReadInt64, merges
        /// into obj when given, and never returns null.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer Read(global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A 64-bit value sent for field 1 would not fit this 32-bit read, so the
                    // sender must keep EPId within the int range.
                    obj.EPId = reader.ReadInt32();
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.PId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.CurNum = reader.ReadInt32();
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.Version = x;
                    }
                    continue;
                }
                if (obj == null)
                {
                    obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Fields numbered 5 and above, or any other unmatched number, are preserved here
                // instead of being dropped.
                reader.AppendExtensionData(obj);
            }
            // An empty input produces a default instance, so callers never need a null check on
            // the result.
            if (obj == null)
            {
                obj = new global::Com.Cyvenex.H1.Communication.InstExpeditionPlayer();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes InstFightReport. It carries two raw byte payloads alongside an id, a time and
        /// a version, using the same skip-defaults rule as the other methods.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstFightReport obj, ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = typeof(global::Com.Cyvenex.H1.Communication.InstFightReport);
            if (obj.GetType() != type)
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstFightReport), obj.GetType());
            }
            if (obj.FRId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.FRId, writer);
            }
            // Both byte-array fields are skipped only when null. An empty array is written as a
            // zero-length field, header 18 then 0x00 for field 2.
            if (obj.AttackObject != default(byte[]))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(obj.AttackObject, writer);
            }
            if (obj.AttackedObject != default(byte[]))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(obj.AttackedObject, writer);
            }
            // FightTime is written as a plain varint long with no conversion, so the reader
            // receives the same number.
            if (obj.FightTime != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.FightTime, writer);
            }
            if (!string.IsNullOrEmpty(obj.Version))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Version, writer);
            }
            // Appended after field 5, this preserves any unknown fields read earlier.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Merges fields 1 to 5 into obj. The two byte fields follow the append-through-AppendBytes
        /// pattern, while the other fields overwrite their properties.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstFightReport Read(global::Com.Cyvenex.H1.Communication.InstFightReport obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstFightReport();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.FRId = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstFightReport();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The existing AttackObject is handed to AppendBytes, so reusing an object
                    // that already holds attack data combines the old and incoming bytes rather
                    // than replacing them.
                    byte[] x = ProtoBuf.ProtoReader.AppendBytes((byte[])obj.AttackObject, reader);
                    if (x != null)
                    {
                        obj.AttackObject = x;
                    }
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstFightReport();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Same treatment as field 2, applied to AttackedObject.
                    byte[] x = ProtoBuf.ProtoReader.AppendBytes((byte[])obj.AttackedObject, reader);
                    if (x != null)
                    {
                        obj.AttackedObject = x;
                    }
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstFightReport();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.FightTime = reader.ReadInt64();
                    continue;
                }
                if (fieldNumber == 5)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstFightReport();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.Version = x;
                    }
                    continue;
                }
                if (obj == null)
                {
                    obj = new global::Com.Cyvenex.H1.Communication.InstFightReport();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Consumes and stores any field that is not numbered 1 to 5, keeping the stream
                // position correct for the next header.
                reader.AppendExtensionData(obj);
            }
            // A report message with no fields yields a new default instance.
            if (obj == null)
            {
                obj = new global::Com.Cyvenex.H1.Communication.InstFightReport();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes InstGameConfig. It holds one int id and four strings, and each string is
        /// omitted when null or empty.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstGameConfig obj, ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = typeof(global::Com.Cyvenex.H1.Communication.InstGameConfig);
            if (obj.GetType() != type)
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstGameConfig), obj.GetType());
            }
            if (obj.GCId != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.GCId, writer);
            }
            // Name, NameValue and StaticName are independent fields 2 to 4. Each is skipped on its
            // own rule, so any subset may be present on the wire.
            if (!string.IsNullOrEmpty(obj.Name))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Name, writer);
            }
            if (!string.IsNullOrEmpty(obj.NameValue))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.NameValue, writer);
            }
            if (!string.IsNullOrEmpty(obj.StaticName))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.StaticName, writer);
            }
            if (!string.IsNullOrEmpty(obj.Version))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Version, writer);
            }
            // Extension data goes last, after field 5.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Merges fields 1 to 5 into obj. Each string is assigned only if the reader returns
        /// non-null, and the result is never null.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstGameConfig Read(global::Com.Cyvenex.H1.Communication.InstGameConfig obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstGameConfig();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.GCId = reader.ReadInt32();
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstGameConfig();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A repeated field 2 overwrites the earlier Name, so the last occurrence in
                    // the stream wins.
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.Name = x;
                    }
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstGameConfig();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.NameValue = x;
                    }
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstGameConfig();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.StaticName = x;
                    }
                    continue;
                }
                if (fieldNumber == 5)
                {
                    if (obj == null)
                    {
                        obj = new global::Com.Cyvenex.H1.Communication.InstGameConfig();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string x = reader.ReadString();
                    if (x != null)
                    {
                        obj.Version = x;
                    }
                    continue;
                }
                if (obj == null)
                {
                    obj = new global::Com.Cyvenex.H1.Communication.InstGameConfig();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Any other field number is stored on obj as extension data, and its payload is
                // consumed.
                reader.AppendExtensionData(obj);
            }
            // With no fields in the message, an empty InstGameConfig is created and registered
            // before being returned.
            if (obj == null)
            {
                obj = new global::Com.Cyvenex.H1.Communication.InstGameConfig();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes InstHeroEquip as fields 1 to 8. It uses the same exact-type guard, the same
        /// rule of writing only non-default values, and the same trailing extension data as the
        /// other Write methods.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstHeroEquip obj, ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = typeof(global::Com.Cyvenex.H1.Communication.InstHeroEquip);
            if (obj.GetType() != type)
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstHeroEquip), obj.GetType());
            }
            // HEId and PId are longs, while HeroId, GoodsId and the level, experience and location
            // values are ints. Any decoder for this type must use matching widths.
            if (obj.HEId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.HEId, writer);
            }
            if (obj.HeroId != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.HeroId, writer);
            }
            if (obj.PId != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.PId, writer);
            }
            if (obj.GoodsId != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.GoodsId, writer);
            }
            // A level or experience of 0 is not written, so zero and an unset value are the same
            // to whoever reads this message.
            if (obj.CurrentLevel != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.CurrentLevel, writer);
            }
            if (obj.CurrentExp != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.CurrentExp, writer);
            }
            // An EquipLocation of 0 is indistinguishable from no location. If 0 is a real slot,
            // the reader cannot tell it apart from an unset value.
            if (obj.EquipLocation != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.EquipLocation, writer);
            }
            if (!string.IsNullOrEmpty(obj.Version))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.Version, writer);
            }
            // Extension data is appended last, so unknown fields of this type survive a
            // read-then-write cycle.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
