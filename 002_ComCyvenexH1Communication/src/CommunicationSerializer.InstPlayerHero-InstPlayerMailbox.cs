/*
 * Serializes and deserializes several message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel class. Each Write
 * method first refuses subclasses. It then emits fields in ascending field-number order, skips any
 * field that still holds its type's default, and finally replays stored unknown fields. Each Read
 * method loops over field headers until the reader reports 0, creating the target object lazily on
 * the first header. It sends known numbers to typed reads and stashes unknown numbers as extension
 * data. Field numbers and wire types must stay paired between a type's Write and Read for data to
 * round-trip.
 */
namespace Com.Cyvenex.H1.Communication {
    using ProtoBuf;
    using System;
    using proto = global::ProtoBuf;

    public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills an InstPlayerHero from the reader, merging into the passed instance when it is
        /// non-null and otherwise building a new one. Fields absent from the stream leave the
        /// target untouched, so a merge keeps earlier values. Fields 1 and 2 are 64-bit varints, 3
        /// to 8 are 32-bit varints and 9 is a string; any other number goes to extension data. A
        /// repeated scalar field simply overwrites, so its last occurrence wins.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerHero Read(global::Com.Cyvenex.H1.Communication.InstPlayerHero instance, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or 0 at the end of this message,
            // which ends the loop. Each handled case jumps back here with continue, while the
            // default case leaves the switch with break and reaches the same loop test.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        // The object is created only when the first field arrives. A caller
                        // passing null therefore gets a fresh instance, and one passing an
                        // existing object has fields merged into it without a new allocation.
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            // NoteObject registers the new object with the reader right after
                            // construction, before any field is read into it, so the reader can
                            // tie it to the current point in the stream for reference tracking.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        // ReadInt64 decodes a varint of 7 bits per byte, low group first; for
                        // example, the bytes 0xAC 0x02 give 0x2C + (0x02 << 7) = 44 + 256 = 300.
                        long val = reader.ReadInt64();
                        instance.PHID = val;
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        long val = reader.ReadInt64();
                        instance.PId = val;
                        continue;
                    }
                    case 3: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        // ReadInt32 reads the same varint form as the 64-bit fields and narrows it
                        // to int, so fields 3 to 8 share one encoding with fields 1 and 2 and
                        // differ only in range.
                        int val = reader.ReadInt32();
                        instance.HeroId = val;
                        continue;
                    }
                    case 4: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        int val = reader.ReadInt32();
                        instance.StartId = val;
                        continue;
                    }
                    case 5: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        int val = reader.ReadInt32();
                        instance.HQId = val;
                        continue;
                    }
                    case 6: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        int val = reader.ReadInt32();
                        instance.LevelId = val;
                        continue;
                    }
                    case 7: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        int val = reader.ReadInt32();
                        instance.CurrentExp = val;
                        continue;
                    }
                    case 8: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        int val = reader.ReadInt32();
                        instance.FightPower = val;
                        continue;
                    }
                    case 9: {
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        // A null result leaves Version as it already is rather than clearing it.
                        string val = reader.ReadString();
                        if (val != null) instance.Version = val;
                        continue;
                    }
                    // Any field number without its own case lands here. The instance is created
                    // first because the unknown data has to be attached to an object.
                    default:
                        if(instance == null) {
                            instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        // AppendExtensionData consumes the unknown field's bytes and keeps them
                        // with the instance. This keeps the read position in step, and the Write
                        // methods in this class emit such data again through
                        // ProtoWriter.AppendExtensionData.
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached when the stream held no fields at all, for example a zero-length embedded
            // message. Writers omit every default field, so this is what an all-default object
            // decodes through, and the caller still receives a non-null object.
            if(instance == null) {
                instance = new Com.Cyvenex.H1.Communication.InstPlayerHero();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes an InstPlayerItemDropInfluence as fields 1 to 5: two 64-bit varints, two 32-bit
        /// varints and a string. A null instance fails at the GetType call, so callers must pass a
        /// real object. An instance whose fields are all zero or empty produces no field bytes
        /// beyond any extension data.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence instance, global::ProtoBuf.ProtoWriter dest) {
            // The exact-type comparison makes ThrowUnexpectedSubtype refuse a derived class
            // instead of quietly writing it as the base type.
            if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence), instance.GetType());
            long val = instance.PIDIId;
            // Zero is skipped, and the reader leaves an absent field unset, so a written 0 and a
            // missing field decode alike. This keeps output small, but it means 0 cannot be told
            // apart from absent.
            if (val != default(long))
            {
                // WriteFieldHeader emits the tag (field << 3) | wire type; here (1 << 3) | 0 =
                // 0x08, a single byte. Every field number up to 15 fits in one tag byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            long val2 = instance.PId;
            if (val2 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
            }
            int val3 = instance.GoodsId;
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            int val4 = instance.InfluenceNum;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            string val5 = instance.Version;
            // Null and empty strings are both left out, so on reading either comes back as
            // whatever the target already holds.
            if (val5 != default(string) && val5 != "")
            {
                // Strings use the length-delimited wire type 2, giving the tag (5 << 3) | 2 = 42
                // (0x2A), then a varint byte count and the UTF-8 bytes. For example, a
                // four-character ASCII value adds one length byte and four data bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val5, dest);
            }
            // Unknown fields kept from an earlier read are written last, after every known field,
            // so the output carries them even though this code has no case for them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the InstPlayerItemDropInfluence writer: the same five field numbers and types
        /// map back onto the same properties, and anything else becomes extension data. Here the
        /// parameter dest is the ProtoReader being consumed.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence Read(global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence instance, global::ProtoBuf.ProtoReader dest) {
            int num;
            // Fields may arrive in any order and may repeat. Each case only assigns, so the last
            // value seen for a field is the one kept.
            while ((num = dest.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PIDIId = val;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PId = val;
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.GoodsId = val;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.InfluenceNum = val;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        string val = dest.ReadString();
                        if (val != null) instance.Version = val;
                        continue;
                    }
                    default:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        // The unknown field must be consumed even though no property takes it.
                        // Without that, the next ReadFieldHeader would start inside its payload.
                        dest.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty input still yields a registered instance. This is also how an object whose
            // fields were all default at write time decodes.
            if (instance == null) 
            {
                instance = new global::Com.Cyvenex.H1.Communication.InstPlayerItemDropInfluence(); 
                global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
            }
            return instance;
        }

        /// <summary>
        /// Writes an InstPlayerLook as fields 1 to 7: three 64-bit ids, one 32-bit id, two 64-bit
        /// time values and a string, each skipped when default. Readers accept fields in any order,
        /// but the fixed call order gives identical objects identical bytes.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerLook instance, global::ProtoBuf.ProtoWriter dest) {
            if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerLook))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerLook), instance.GetType());
            long val = instance.PLId;
            if (val != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            long val2 = instance.PId;
            if (val2 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
            }
            long val3 = instance.PMId;
            if (val3 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val3, dest);
            }
            int val4 = instance.MId;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            // AttackTime and FindTime are written as plain 64-bit varints. A value of 2^40
            // therefore takes six bytes (40 bits / 7 per byte, rounded up), and a negative value
            // takes ten.
            long val5 = instance.AttackTime;
            if (val5 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val5, dest);
            }
            long val6 = instance.FindTime;
            if (val6 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val6, dest);
            }
            string val7 = instance.Version;
            if (val7 != default(string) && val7 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val7, dest);
            }
            // Extension data follows field 7, so replayed unknown fields come after the known ones
            // in this type's output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an InstPlayerLook with the same field numbers and types its writer uses: fields 1
        /// to 3, 5 and 6 are 64-bit, field 4 is 32-bit and field 7 is the string. A field the
        /// writer skipped for being default leaves the target as it is.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerLook Read(global::Com.Cyvenex.H1.Communication.InstPlayerLook instance, global::ProtoBuf.ProtoReader dest) {
            int num;
            while ((num = dest.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PLId = val;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PId = val;
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PMId = val;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.MId = val;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        // Time values are stored exactly as read; neither this method nor the
                        // writer converts units.
                        long val = dest.ReadInt64();
                        instance.AttackTime = val;
                        continue;
                    }
                    case 6:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.FindTime = val;
                        continue;
                    }
                    case 7:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        string val = dest.ReadString();
                        if (val != null) instance.Version = val;
                        continue;
                    }
                    default:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        // Unknown numbers go to extension data, which the InstPlayerLook writer
                        // emits again after its own fields.
                        dest.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Guarantees a non-null return even when the header loop never ran.
            if (instance == null) 
            {
                instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLook(); 
                global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
            }
            return instance;
        }

        /// <summary>
        /// Writes an InstPlayerLookDefender as fields 1 to 7, with a byte array in field 5 between
        /// the 32-bit fields 4 and 6 and the string last. Unlike the string fields, the byte array
        /// is skipped only when null.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender instance, global::ProtoBuf.ProtoWriter dest) {
            if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender), instance.GetType());
            long val = instance.PLDId;
            if (val != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            long val2 = instance.PLId;
            if (val2 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
            }
            long val3 = instance.PId;
            if (val3 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val3, dest);
            }
            int val4 = instance.MNum;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            byte[] val5 = instance.AttackedInfo;
            // Only null is skipped here. A zero-length array still produces the tag 0x2A and a
            // length byte of 0, so the reader sees field 5 as present.
            if (val5 != default(byte[]))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // WriteBytes emits the array length as a varint and then the raw bytes. A 200-byte
                // array therefore costs the tag, two length bytes (200 needs two 7-bit groups) and
                // the 200 bytes.
                global::ProtoBuf.ProtoWriter.WriteBytes(val5, dest);
            }
            int val6 = instance.CId;
            if (val6 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
            }
            string val7 = instance.Version;
            if (val7 != default(string) && val7 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val7, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an InstPlayerLookDefender with the same field layout as its writer. Field 5 is
        /// handled as a byte array that is joined onto any bytes the target already holds rather
        /// than replacing them.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender Read(global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender instance, global::ProtoBuf.ProtoReader dest) {
            int num;
            while ((num = dest.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PLDId = val;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PLId = val;
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PId = val;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.MNum = val;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        // AppendBytes reads the length-delimited payload and appends it to the
                        // existing AttackedInfo when there is one. Merging into an object, or a
                        // stream that repeats field 5, therefore concatenates the chunks: 3
                        // existing bytes and a 4-byte payload give 7 bytes.
                        byte[] val = ProtoBuf.ProtoReader.AppendBytes(instance.AttackedInfo, dest);
                        // The array the reader returns is assigned back as the new AttackedInfo; a
                        // null result keeps the field as it was.
                        if (val != null) instance.AttackedInfo = val;
                        continue;
                    }
                    case 6:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.CId = val;
                        continue;
                    }
                    case 7:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        string val = dest.ReadString();
                        if (val != null) instance.Version = val;
                        continue;
                    }
                    default:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        dest.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if (instance == null) 
            {
                instance = new global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender(); 
                global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
            }
            return instance;
        }

        /// <summary>
        /// Writes an InstPlayerMailAccessory as fields 1 to 9: two 64-bit ids, three 32-bit ids, a
        /// float in field 6 and three strings. The float is the only fixed-width field in this
        /// method; every integer here is a varint.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory instance, global::ProtoBuf.ProtoWriter dest) {
            if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory), instance.GetType());
            long val = instance.PMAId;
            if (val != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            long val2 = instance.PMId;
            if (val2 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
            }
            int val3 = instance.ClassId;
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            int val4 = instance.ObjId;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            int val5 = instance.PropId;
            if (val5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
            }
            float val6 = instance.ValNum;
            // The comparison is numeric, so 0.0f and -0.0f both count as default and are skipped.
            // NaN compares unequal to 0 and is written.
            if (val6 != default(float))
            {
                // The float is sent as four little-endian bytes after the tag (6 << 3) | 5 = 53
                // (0x35), so every written value costs five bytes regardless of magnitude.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val6, dest);
            }
            // ValType and IsShow are both strings, so IsShow travels as text rather than as a
            // boolean, and each is skipped when null or empty.
            string val7 = instance.ValType;
            if (val7 != default(string) && val7 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val7, dest);
            }
            string val8 = instance.IsShow;
            if (val8 != default(string) && val8 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val8, dest);
            }
            string val9 = instance.Version;
            if (val9 != default(string) && val9 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val9, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an InstPlayerMailAccessory with the same nine-field layout as its writer. Field 6
        /// is read as a 32-bit float, and fields 7 to 9 are strings that replace the current value
        /// only when the reader returns one.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory Read(global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory instance, global::ProtoBuf.ProtoReader dest) {
            int num;
            while ((num = dest.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PMAId = val;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        long val = dest.ReadInt64();
                        instance.PMId = val;
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.ClassId = val;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.ObjId = val;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        int val = dest.ReadInt32();
                        instance.PropId = val;
                        continue;
                    }
                    case 6:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        // ReadSingle decodes the four-byte fixed-width payload that WriteSingle
                        // produces in the matching writer.
                        float val = dest.ReadSingle();
                        instance.ValNum = val;
                        continue;
                    }
                    case 7:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        string val = dest.ReadString();
                        if (val != null) instance.ValType = val;
                        continue;
                    }
                    case 8:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        string val = dest.ReadString();
                        if (val != null) instance.IsShow = val;
                        continue;
                    }
                    case 9:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        string val = dest.ReadString();
                        if (val != null) instance.Version = val;
                        continue;
                    }
                    default:
                    {
                        if (instance == null) 
                        {
                            instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                            global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
                        }
                        // Unknown numbers, including any above 9, are kept as extension data
                        // instead of being dropped.
                        dest.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // A stream with no fields still gives back a new, registered instance.
            if (instance == null) 
            {
                instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory(); 
                global::ProtoBuf.ProtoReader.NoteObject(instance, dest);
            }
            return instance;
        }

        /// <summary>
        /// Writes an InstPlayerMailbox as fields 1 to 15: 64-bit ids and times, one 32-bit id, one
        /// boolean and eight strings, each left out when default. Field 15 is the last number whose
        /// tag still fits in a single byte.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerMailbox instance, global::ProtoBuf.ProtoWriter dest) {
            if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMailbox))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMailbox), instance.GetType());
            long val = instance.PMId;
            if (val != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            long val2 = instance.PId;
            if (val2 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
            }
            string val3 = instance.MailType;
            if (val3 != default(string) && val3 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
            }
            bool val4 = instance.IsSystem;
            // A false flag is skipped, so only true is ever written. A reader that meets no field
            // 4 keeps its own value for IsSystem.
            if (val4 != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // WriteBoolean sends true as the varint 1 after the tag (4 << 3) | 0 = 32 (0x20),
                // two bytes in total.
                global::ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
            }
            long val5 = instance.SendPid;
            if (val5 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val5, dest);
            }
            string val6 = instance.SendName;
            if (val6 != default(string) && val6 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val6, dest);
            }
            int val7 = instance.MTId;
            if (val7 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
            }
            string val8 = instance.MailTitle;
            if (val8 != default(string) && val8 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val8, dest);
            }
            string val9 = instance.MailContent;
            if (val9 != default(string) && val9 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val9, dest);
            }
            // SendTIme and EndTime are written as varints like the ids. A time of 0 is not sent at
            // all, so it reaches a reader only as an absent field.
            long val10 = instance.SendTIme;
            if (val10 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val10, dest);
            }
            long val11 = instance.EndTime;
            if (val11 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val11, dest);
            }
            // GetState, ReadState and DelState are strings, each written only when non-empty, so
            // an empty state and a null state look the same to a reader.
            string val12 = instance.GetState;
            if (val12 != default(string) && val12 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val12, dest);
            }
            string val13 = instance.ReadState;
            if (val13 != default(string) && val13 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val13, dest);
            }
            string val14 = instance.DelState;
            if (val14 != default(string) && val14 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val14, dest);
            }
            string val15 = instance.Version;
            if (val15 != default(string) && val15 != "")
            {
                // Version gets the tag (15 << 3) | 2 = 122, still one byte; a field number of 16
                // or more would need a two-byte tag.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val15, dest);
            }
            // Extension data held by the instance is emitted after field 15, the highest known
            // field of this type.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }

}
