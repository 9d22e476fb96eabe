/*
 * Converts seven table-row classes to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader inside the partial CommunicationSerializer type model. Each Write
 * method rejects subclasses, writes each property whose value is not zero or empty under a fixed
 * field number and wire type, and then re-emits any unknown fields kept from an earlier read. Each
 * Read method loops over field headers until the message ends. It creates the target object only
 * when it first needs one, assigns properties by field number, and stores unknown fields as
 * extension data. A paired Write and Read must keep the same field numbers and wire types, or
 * stored and transmitted data will decode into the wrong properties.
 */
using System;

namespace Com.Cyvenex.H1.Communication {
    public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes one DictHeroSkillBuffExport as fields 1 to 6: three ints as varints, two floats
        /// as fixed 4-byte values, and one string. Only the message body is produced here; the
        /// caller is responsible for any length prefix around it.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport obj, global::ProtoBuf.ProtoWriter writer) {
            // The comparison is on the exact runtime type, so a subclass instance throws here and
            // is never written as its base class with its extra data silently dropped.
            if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport), ((object)obj).GetType());
            {
                int tmp = obj.HSBEId;
                // Zero is treated as "not set" and is not written at all. A reader that sees no
                // field 1 leaves HSBEId at its default, which is also 0, so the round trip still
                // holds. For example, HSBEId = 5 writes the two bytes 0x08 0x05: the tag (1<<3)|0,
                // then the value.
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSBId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.SEId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                float tmp = obj.DefaultNum;
                // Float zero is skipped. Because -0f equals 0f, a negative zero is also skipped
                // and reads back as positive zero. NaN is never equal to 0, so NaN is written.
                // Field 4 with Fixed32 gives the tag byte (4<<3)|5 = 0x25, followed by four
                // little-endian bytes, for example 00 00 C0 3F for 1.5f.
                if(tmp != default(float)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            {
                float tmp = obj.GrowUpNum;
                if(tmp != default(float)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            {
                string tmp = obj.ValType;
                // Both null and "" are omitted, so a reader cannot tell them apart; either one
                // reads back as the property's existing value. A non-empty value gets the tag byte
                // 0x32 (field 6, length-delimited), then the UTF-8 byte count, then the bytes.
                if((object)tmp != null && tmp != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            }
            // The cast to IExtensible requires this class to implement that interface; without it
            // the cast throws. Unknown fields captured by Read are written back after the known
            // ones, so data from a newer schema survives a read-and-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Fills obj if the caller passes one, merging in only the fields that are present.
        /// Otherwise it builds a new instance. In both cases it returns the object that was filled.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
            // loop. If a field number appears twice, the later value overwrites the earlier one.
            while((field = reader.ReadFieldHeader()) > 0) switch(field) {
                case 1:
                    // The object is created lazily and registered with the reader through
                    // NoteObject before the first assignment. The same null check repeats in every
                    // case, because any field may be the first one to arrive.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
                    obj.HSBEId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
                    obj.HSBId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
                    obj.SEId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
                    obj.DefaultNum = reader.ReadSingle();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
                    obj.GrowUpNum = reader.ReadSingle();
                    break;
                case 6:
                    // ValType is assigned only when ReadString returns a non-null string, so an
                    // empty string on the wire does replace an existing value.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
                    {
                        string tmp = reader.ReadString();
                        if((object)tmp != null) obj.ValType = tmp;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
                    // Field numbers this method does not know are not discarded. They are stored
                    // on the object, so the AppendExtensionData call in Write can emit them again.
                    reader.AppendExtensionData(obj);
                    break;
            }
            // An empty message produces no field headers, so obj can still be null here. A fresh
            // default instance is created so that callers never get null back.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExport(), reader);
            return obj;
        }
        /// <summary>
        /// Writes DictHeroSkillBuffExprotTransform as four fields: three varint ints and one float.
        /// The name is used exactly as the class declares it.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform obj, global::ProtoBuf.ProtoWriter writer) {
            if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform), ((object)obj).GetType());
            {
                int tmp = obj.HSBETId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                // Field numbers belong to each message on its own. HSBEId is field 2 here but
                // field 1 in DictHeroSkillBuffExport, so bytes of one type must never be read as
                // the other.
                int tmp = obj.HSBEId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.TransformPropId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                float tmp = obj.TransformPercent;
                if(tmp != default(float)) {
                    // Fixed32 always takes four bytes, whatever the value. A TransformPercent of
                    // 0.25f is encoded as 00 00 80 3E after the tag byte 0x25.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            // The extension data must be appended after fields 1 to 4 so the output keeps the same
            // order that Read expects from data it captured.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads DictHeroSkillBuffExprotTransform using the same lazy-create and merge pattern as
        /// the other Read methods. Properties missing from the input keep the values obj already
        /// had.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field) {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform(), reader);
                    obj.HSBETId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform(), reader);
                    obj.HSBEId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform(), reader);
                    obj.TransformPropId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform(), reader);
                    // ReadSingle fills TransformPercent; a value of 0 never reaches this line,
                    // because Write skips zero.
                    obj.TransformPercent = reader.ReadSingle();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform(), reader);
                    // This also collects field 5 and above, so a message that carries extra
                    // trailing fields still loads, and those fields are kept.
                    reader.AppendExtensionData(obj);
                    break;
            }
            // A zero-length message still yields a non-null instance, with every property left at
            // its default.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffExprotTransform(), reader);
            return obj;
        }
        /// <summary>
        /// Writes DictHeroSkillBuffFactor with the same six-slot layout as DictHeroSkillBuffExport:
        /// ints in 1 to 3, floats in 4 and 5, and a string in 6. Only the property names at slots
        /// 1, 3 and 4 differ.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor obj, global::ProtoBuf.ProtoWriter writer) {
            if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor), ((object)obj).GetType());
            {
                int tmp = obj.HSBFId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSBId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.BFId;
                // BFId is written as a plain varint. A value such as 300 takes two bytes, 0xAC
                // 0x02, after the tag byte 0x18.
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                float tmp = obj.DefaultBFNum;
                // DefaultBFNum equal to 0 (or -0) is left out, so on read the property keeps the
                // value that obj already holds.
                if(tmp != default(float)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            {
                float tmp = obj.GrowUpNum;
                if(tmp != default(float)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            {
                string tmp = obj.ValType;
                // The null and empty checks match those in the other Write methods, so null and ""
                // are both left off the wire in the same way.
                if((object)tmp != null && tmp != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes DictHeroSkillBuffFactor field by field, with case numbers that match the Write
        /// method above. Renumbering either side alone would put values into the wrong properties.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field) {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
                    obj.HSBFId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
                    obj.HSBId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
                    obj.BFId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
                    // Field 4 is read as a single-precision float to match the Fixed32 encoding
                    // used in Write.
                    obj.DefaultBFNum = reader.ReadSingle();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
                    obj.GrowUpNum = reader.ReadSingle();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
                    {
                        // A non-null result replaces ValType. A field absent from the input leaves
                        // ValType untouched.
                        string tmp = reader.ReadString();
                        if((object)tmp != null) obj.ValType = tmp;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
                    // Unknown fields are kept on the object, not skipped, so they are written back
                    // the next time this object is written.
                    reader.AppendExtensionData(obj);
                    break;
            }
            // Ensures a non-null return even when the input held no fields at all.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactor(), reader);
            return obj;
        }
        /// <summary>
        /// Writes DictHeroSkillBuffFactorTransform. Its four-field layout matches
        /// DictHeroSkillBuffExprotTransform: ints in 1 to 3 and a float in 4.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform obj, global::ProtoBuf.ProtoWriter writer) {
            if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform), ((object)obj).GetType());
            {
                int tmp = obj.HSBFTId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSBFId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.TransformPropId;
                // Zero means "absent" here, as it does for every int property in this file, so a
                // TransformPropId of 0 cannot be told apart from one that was never set.
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                float tmp = obj.TransformPercent;
                if(tmp != default(float)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            // This runs last, after all known fields, so any re-emitted unknown fields follow
            // field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads DictHeroSkillBuffFactorTransform by filling obj, or a new instance, from whatever
        /// fields are present.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field) {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform(), reader);
                    obj.HSBFTId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform(), reader);
                    obj.HSBFId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform(), reader);
                    obj.TransformPropId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform(), reader);
                    // TransformPercent is decoded from four fixed bytes, mirroring WriteSingle.
                    obj.TransformPercent = reader.ReadSingle();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform(), reader);
                    // Any field other than 1 to 4 ends up here and is kept as extension data.
                    reader.AppendExtensionData(obj);
                    break;
            }
            // Without this line, an empty input would make the method return null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillBuffFactorTransform(), reader);
            return obj;
        }
        /// <summary>
        /// Writes DictHeroSkillExport, the widest message in this file: six varint ints in fields 1
        /// to 6, two floats in 7 and 8, and the string ValType in 9.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillExport obj, global::ProtoBuf.ProtoWriter writer) {
            if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillExport)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillExport), ((object)obj).GetType());
            {
                int tmp = obj.HSEId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.STId;
                if(tmp != default(int)) {
                    // An int of -1 written as a varint takes ten bytes, because a negative int32
                    // is sign-extended to 64 bits on the wire. Positive values below 128 take one
                    // byte.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSSTId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSRId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.SEId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                float tmp = obj.DefaultNum;
                if(tmp != default(float)) {
                    // Field 7 with Fixed32 gives the tag byte (7<<3)|5 = 0x3D. DefaultNum follows
                    // it as four bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            {
                float tmp = obj.GrowUpNum;
                if(tmp != default(float)) {
                    // Field 8 with Fixed32 gives the tag byte 0x45. A GrowUpNum of 0 adds nothing
                    // to the output.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            {
                string tmp = obj.ValType;
                if((object)tmp != null && tmp != "") {
                    // ValType is field 9 in this message but field 6 in the buff messages. Field 9
                    // length-delimited gives the tag byte 0x4A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            }
            // Unknown data that was captured earlier is written after field 9.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads DictHeroSkillExport. Its nine cases mirror the fields written above, and unknown
        /// numbers fall through to extension data.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.DictHeroSkillExport Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillExport obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            // The loop ends when ReadFieldHeader returns 0. Fields may arrive in any order,
            // because each case assigns only its own property.
            while((field = reader.ReadFieldHeader()) > 0) switch(field) {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    obj.HSEId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    obj.HSId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    obj.STId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    obj.HSSTId = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    obj.HSRId = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    // SEId is field 6 here, whereas DictHeroSkillBuffExport stores SEId in field
                    // 3.
                    obj.SEId = reader.ReadInt32();
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    obj.DefaultNum = reader.ReadSingle();
                    break;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    obj.GrowUpNum = reader.ReadSingle();
                    break;
                case 9:
                    // The object is created here if field 9 happens to be the first field in the
                    // input.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    {
                        // The null guard keeps ValType unchanged when no string comes back.
                        string tmp = reader.ReadString();
                        if((object)tmp != null) obj.ValType = tmp;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
                    // Numbers above 9, or any unmatched number, are kept so that Write can emit
                    // them again.
                    reader.AppendExtensionData(obj);
                    break;
            }
            // Covers the case of an empty message, so the method never returns null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExport(), reader);
            return obj;
        }
        /// <summary>
        /// Writes DictHeroSkillExprotTransform. It extends the four-field transform layout with a
        /// fifth field, the float GrowUpPercent. The name is used exactly as the class declares it.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform obj, global::ProtoBuf.ProtoWriter writer) {
            if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform), ((object)obj).GetType());
            {
                int tmp = obj.HSETId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSEId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.TransformPropId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                float tmp = obj.TransformPercent;
                if(tmp != default(float)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            {
                float tmp = obj.GrowUpPercent;
                if(tmp != default(float)) {
                    // Field 5 with Fixed32 gives the tag byte 0x2D. The zero skip means a
                    // GrowUpPercent of 0 is simply absent from the output.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
                }
            }
            // Extension data goes out after field 5, keeping the known fields first.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads DictHeroSkillExprotTransform into obj, creating it on the first field, and merges
        /// in only the fields that are present.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform obj, global::ProtoBuf.ProtoReader reader) {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field) {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform(), reader);
                    obj.HSETId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform(), reader);
                    obj.HSEId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform(), reader);
                    obj.TransformPropId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform(), reader);
                    obj.TransformPercent = reader.ReadSingle();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform(), reader);
                    // The fifth case reads GrowUpPercent, which the other two transform types do
                    // not have; in those types, field 5 goes to extension data instead.
                    obj.GrowUpPercent = reader.ReadSingle();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform(), reader);
                    // Unknown fields are stored on the object for a later Write.
                    reader.AppendExtensionData(obj);
                    break;
            }
            // Guarantees a non-null result for an empty message.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictHeroSkillExprotTransform(), reader);
            return obj;
        }
        /// <summary>
        /// Writes DictHeroSkillLevel as six fields: ints in 1 to 3, the string LevelDesc in 4, and
        /// ints in 5 and 6.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel obj, global::ProtoBuf.ProtoWriter writer) {
            if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel), ((object)obj).GetType());
            {
                int tmp = obj.HSLId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.HSId;
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.Level;
                // A Level of 0 is not written, so a reader sees no field 3 and keeps whatever
                // Level it already holds, which is 0 for a new object.
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                string tmp = obj.LevelDesc;
                // Field 4 is length-delimited here and uses the tag byte 0x22. It sits between int
                // fields, so the wire type varies by field number rather than following a fixed
                // pattern.
                if((object)tmp != null && tmp != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            }
            {
                int tmp = obj.MustHitLevel;
                if(tmp != default(int)) {
                    // Field 5 as a varint uses the tag byte 0x28. A MustHitLevel of 10 writes 0x28
                    // 0x0A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            {
                int tmp = obj.CostGold;
                // CostGold is an int written as a varint, so a negative amount would take ten
                // bytes. A value of 0 writes nothing.
                if(tmp != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
                }
            }
            // Extension data is written last, after field 6, as in every other Write method here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
    }
}
