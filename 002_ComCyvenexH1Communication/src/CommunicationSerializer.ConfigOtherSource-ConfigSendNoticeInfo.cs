/*
 * Converts several configuration records (ConfigOtherSource, ConfigPlatform,
 * ConfigPlatformChannel, ConfigPlatformZone, ConfigSDKLogin and ConfigSendNoticeInfo) to and from
 * the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader inside the
 * CommunicationSerializer type model. Each Write emits a field header and a value for every
 * property that differs from its default (0, false, null or empty string), in ascending
 * field-number order, then appends any unknown fields stored on the instance. Each Read loops over
 * field headers until the reader reports 0 and maps each known number back to its property. It
 * creates the target object lazily, registers it with the reader, and stores unrecognised fields
 * as extension data. A Write and a Read for the same type must agree on field numbers and wire
 * types, or data written by one is misread by the other.
 */
namespace Com.Cyvenex.H1.Communication {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Runtime.Serialization;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    
    
    public sealed partial class CommunicationSerializer : TypeModel {
        
        /// <summary>
        /// Fills a ConfigOtherSource from the reader. It merges into instance when one is passed
        /// and otherwise builds a new one. Fields 1 and 6 are Int32, field 7 is a Boolean, and
        /// fields 2 to 5 and 8 are strings. Properties whose numbers never appear in the stream
        /// keep the value already on instance, or the new object's starting value.
        /// </summary>
        private static ConfigOtherSource Read(ConfigOtherSource instance, ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number and returns 0 at the end of the
            // current message, which ends the loop. For example, the bytes 08 05 yield header 1,
            // and ReadInt32 then gives 5, so SourceId becomes 5.
            while (((num = source.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is reused rather than replaced. NoteObject
                    // registers the new object with the reader straight away, so reference
                    // tracking can resolve it while the remaining fields are read. Every branch
                    // below repeats this same guard.
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // SourceId is assigned each time field 1 appears, so when a stream repeats
                    // field 1 the last value wins.
                    int num1 = source.ReadInt32();
                    instance.SourceId = num1;
                }
                else if ((num == 2)) {
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // A string field replaces the property only when the reader returns a non-null
                    // value, so a null never clears a value already present on a merged instance.
                    string val4 = source.ReadString();
                    if ((val4 != null)) {
                        instance.DbDriverName = val4;
                    }
                }
                else if ((num == 3)) {
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val5 = source.ReadString();
                    if ((val5 != null)) {
                        instance.DbUrl = val5;
                    }
                }
                else if ((num == 4)) {
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val6 = source.ReadString();
                    if ((val6 != null)) {
                        instance.DbUser = val6;
                    }
                }
                else if ((num == 5)) {
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val7 = source.ReadString();
                    if ((val7 != null)) {
                        instance.DbPwd = val7;
                    }
                }
                else if ((num == 6)) {
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num2 = source.ReadInt32();
                    instance.StId = num2;
                }
                else if ((num == 7)) {
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // Field 7 is decoded as a Boolean varint into MemcachedEnabled. When the field
                    // is absent, the property is left untouched, which matters because a writer
                    // that skips false values sends nothing for false.
                    bool val3 = source.ReadBoolean();
                    instance.MemcachedEnabled = val3;
                }
                else if ((num == 8)) {
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val8 = source.ReadString();
                    if ((val8 != null)) {
                        instance.Version = val8;
                    }
                }
                else {
                    // A field number with no matching branch is not dropped. AppendExtensionData
                    // copies its raw data onto the instance, so a later write of the same object
                    // can emit it again.
                    if ((instance == null)) {
                        ConfigOtherSource val = new ConfigOtherSource();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // A message with no fields never enters a branch, so this guard still returns a
            // registered, default-valued object instead of null. When the caller supplied an
            // instance, the guard does nothing.
            if ((instance == null)) {
                ConfigOtherSource val = new ConfigOtherSource();
                ProtoReader.NoteObject(val, source);
                instance = val;
            }
            // Returns the caller's instance when one was given; otherwise it returns the object
            // created above.
            return instance;
        }
        
        /// <summary>
        /// Writes a ConfigPlatform's twelve properties as protobuf fields 1 to 12: PlatformId, CSId
        /// and ChannelId as Int32 varints on 1, 2 and 4, and the rest as length-delimited strings.
        /// The instance must not be null, since GetType is called on it first.
        /// </summary>
        private static void Write(ConfigPlatform instance, ProtoWriter dest) {
            // Only the exact type is accepted. A subclass instance is rejected through
            // ThrowUnexpectedSubtype, because this method writes only ConfigPlatform's own
            // members.
            if ((instance.GetType() != typeof(ConfigPlatform))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ConfigPlatform), instance.GetType());
            }
            int num = instance.PlatformId;
            // Zero is skipped because it is the protobuf default. For PlatformId = 7 this writes
            // tag byte 08 (field 1 shifted left by three, wire type 0) followed by 07. A negative
            // value takes ten bytes as a sign-extended varint.
            if ((num != 0)) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            int num1 = instance.CSId;
            if ((num1 != 0)) {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num1, dest);
            }
            string val = instance.PlatformName;
            // Null and empty strings are both skipped, so after a round trip the reader cannot
            // tell them apart, and PlatformName keeps whatever the receiving object starts with. A
            // non-empty value is written as tag 1A (field 3, wire type 2), then a length varint,
            // then the UTF-8 bytes.
            if (((val != null) 
                        && (val != ""))) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
            int num2 = instance.ChannelId;
            if ((num2 != 0)) {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            string val1 = instance.ConfigInfo;
            if (((val1 != null) 
                        && (val1 != ""))) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
            string val2 = instance.BeanId;
            if (((val2 != null) 
                        && (val2 != ""))) {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
            string val3 = instance.StaticName;
            if (((val3 != null) 
                        && (val3 != ""))) {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val3, dest);
            }
            string val4 = instance.BundleId;
            if (((val4 != null) 
                        && (val4 != ""))) {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val4, dest);
            }
            string val5 = instance.FolderName;
            if (((val5 != null) 
                        && (val5 != ""))) {
                ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val5, dest);
            }
            string val6 = instance.SecretKey;
            if (((val6 != null) 
                        && (val6 != ""))) {
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val6, dest);
            }
            string val7 = instance.SecretKeyPWD;
            if (((val7 != null) 
                        && (val7 != ""))) {
                ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val7, dest);
            }
            // Version is the highest known field here, number 12, with tag byte 62. Any extension
            // fields are written after it.
            string val8 = instance.Version;
            if (((val8 != null) 
                        && (val8 != ""))) {
                ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val8, dest);
            }
            // Unknown fields captured by Read(ConfigPlatform) through AppendExtensionData are
            // written back after the known ones, so passing an object through read and write keeps
            // data it has no property for.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Rebuilds a ConfigPlatform from fields 1 to 12, the same numbers Write(ConfigPlatform)
        /// uses. Integer fields take whatever the stream holds, including an explicitly sent 0.
        /// String fields are assigned only when non-null.
        /// </summary>
        private static ConfigPlatform Read(ConfigPlatform instance, ProtoReader source) {
            int num;
            // Fields may arrive in any order, since each header is matched on its own. A stream
            // holding only field 10 sets just SecretKey and leaves every other property at its
            // starting value.
            while (((num = source.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // PlatformId and the other integer fields are read with ReadInt32, matching
                    // the varint encoding that Write(ConfigPlatform) uses for fields 1, 2 and 4.
                    int num1 = source.ReadInt32();
                    instance.PlatformId = num1;
                }
                else if ((num == 2)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num2 = source.ReadInt32();
                    instance.CSId = num2;
                }
                else if ((num == 3)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val5 = source.ReadString();
                    if ((val5 != null)) {
                        instance.PlatformName = val5;
                    }
                }
                else if ((num == 4)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num3 = source.ReadInt32();
                    instance.ChannelId = num3;
                }
                else if ((num == 5)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val6 = source.ReadString();
                    if ((val6 != null)) {
                        instance.ConfigInfo = val6;
                    }
                }
                else if ((num == 6)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val7 = source.ReadString();
                    if ((val7 != null)) {
                        instance.BeanId = val7;
                    }
                }
                else if ((num == 7)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val8 = source.ReadString();
                    if ((val8 != null)) {
                        instance.StaticName = val8;
                    }
                }
                else if ((num == 8)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val9 = source.ReadString();
                    if ((val9 != null)) {
                        instance.BundleId = val9;
                    }
                }
                else if ((num == 9)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val10 = source.ReadString();
                    if ((val10 != null)) {
                        instance.FolderName = val10;
                    }
                }
                else if ((num == 10)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val11 = source.ReadString();
                    if ((val11 != null)) {
                        instance.SecretKey = val11;
                    }
                }
                else if ((num == 11)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val12 = source.ReadString();
                    if ((val12 != null)) {
                        instance.SecretKeyPWD = val12;
                    }
                }
                else if ((num == 12)) {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val13 = source.ReadString();
                    if ((val13 != null)) {
                        instance.Version = val13;
                    }
                }
                else {
                    if ((instance == null)) {
                        ConfigPlatform val = new ConfigPlatform();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // Numbers outside 1 to 12 are kept as extension data on the object, which
                    // Write(ConfigPlatform) appends back after field 12.
                    source.AppendExtensionData(instance);
                }
            }
            // Guarantees a non-null result for an empty message, as in the other readers of this
            // class.
            if ((instance == null)) {
                ConfigPlatform val = new ConfigPlatform();
                ProtoReader.NoteObject(val, source);
                instance = val;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a ConfigPlatformChannel as five fields: PCId, PlatformId and ChannelPlatId as
        /// Int32 varints on 1, 2 and 4, and ChannelName and Version as strings on 3 and 5. The
        /// reading side matches by number, so the order written here is not something
        /// Read(ConfigPlatformChannel) depends on.
        /// </summary>
        private static void Write(ConfigPlatformChannel instance, ProtoWriter dest) {
            if ((instance.GetType() != typeof(ConfigPlatformChannel))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ConfigPlatformChannel), instance.GetType());
            }
            // A PCId of 0 is left out entirely. On read, the property is then left at its starting
            // value rather than set to 0.
            int num = instance.PCId;
            if ((num != 0)) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            int num1 = instance.PlatformId;
            if ((num1 != 0)) {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num1, dest);
            }
            string val = instance.ChannelName;
            if (((val != null) 
                        && (val != ""))) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
            // ChannelPlatId goes out as field 4 with tag byte 20. For ChannelPlatId = 300 the
            // value takes two varint bytes, AC 02.
            int num2 = instance.ChannelPlatId;
            if ((num2 != 0)) {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            string val1 = instance.Version;
            if (((val1 != null) 
                        && (val1 != ""))) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
            // Replays extension data kept from an earlier read, after the five known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ConfigPlatformChannel using the field numbers of Write(ConfigPlatformChannel).
        /// The loop, lazy creation and extension handling follow the same pattern as the other
        /// readers in this class.
        /// </summary>
        private static ConfigPlatformChannel Read(ConfigPlatformChannel instance, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    if ((instance == null)) {
                        ConfigPlatformChannel val = new ConfigPlatformChannel();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num1 = source.ReadInt32();
                    instance.PCId = num1;
                }
                else if ((num == 2)) {
                    if ((instance == null)) {
                        ConfigPlatformChannel val = new ConfigPlatformChannel();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num2 = source.ReadInt32();
                    instance.PlatformId = num2;
                }
                else if ((num == 3)) {
                    if ((instance == null)) {
                        ConfigPlatformChannel val = new ConfigPlatformChannel();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // ChannelName is set only when the result is non-null, so merging into an
                    // existing instance never blanks it through this path.
                    string val3 = source.ReadString();
                    if ((val3 != null)) {
                        instance.ChannelName = val3;
                    }
                }
                else if ((num == 4)) {
                    if ((instance == null)) {
                        ConfigPlatformChannel val = new ConfigPlatformChannel();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num3 = source.ReadInt32();
                    instance.ChannelPlatId = num3;
                }
                else if ((num == 5)) {
                    if ((instance == null)) {
                        ConfigPlatformChannel val = new ConfigPlatformChannel();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val4 = source.ReadString();
                    if ((val4 != null)) {
                        instance.Version = val4;
                    }
                }
                else {
                    if ((instance == null)) {
                        ConfigPlatformChannel val = new ConfigPlatformChannel();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // Ensures an empty message still returns a registered ConfigPlatformChannel instead of
            // null.
            if ((instance == null)) {
                ConfigPlatformChannel val = new ConfigPlatformChannel();
                ProtoReader.NoteObject(val, source);
                instance = val;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a ConfigPlatformZone as eight fields: six Int32 varints (PZId, PlatformId,
        /// ZoneId, ZoneSeq, PlatformZoneId and IsRuning on 1, 2, 3, 5, 6 and 7) and two strings
        /// (ZoneName on 4 and Version on 8).
        /// </summary>
        private static void Write(ConfigPlatformZone instance, ProtoWriter dest) {
            if ((instance.GetType() != typeof(ConfigPlatformZone))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ConfigPlatformZone), instance.GetType());
            }
            int num = instance.PZId;
            if ((num != 0)) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            int num1 = instance.PlatformId;
            if ((num1 != 0)) {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num1, dest);
            }
            int num2 = instance.ZoneId;
            if ((num2 != 0)) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            string val = instance.ZoneName;
            if (((val != null) 
                        && (val != ""))) {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
            // ZoneSeq is skipped at 0, so a sequence value of 0 cannot be told apart from an unset
            // one after decoding.
            int num3 = instance.ZoneSeq;
            if ((num3 != 0)) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            int num4 = instance.PlatformZoneId;
            if ((num4 != 0)) {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
            // IsRuning is an Int32, not a Boolean, so any nonzero integer is written as-is. A
            // value of 1 gives bytes 38 01 (field 7, wire type 0).
            int num5 = instance.IsRuning;
            if ((num5 != 0)) {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num5, dest);
            }
            string val1 = instance.Version;
            if (((val1 != null) 
                        && (val1 != ""))) {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
            // Appends unknown fields held on the instance after field 8.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ConfigPlatformZone. Its integer fields 1, 2, 3, 5, 6 and 7 are decoded with
        /// ReadInt32 to match the varints Write(ConfigPlatformZone) emits. The two sides must keep
        /// the same wire type for each number.
        /// </summary>
        private static ConfigPlatformZone Read(ConfigPlatformZone instance, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num1 = source.ReadInt32();
                    instance.PZId = num1;
                }
                else if ((num == 2)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num2 = source.ReadInt32();
                    instance.PlatformId = num2;
                }
                else if ((num == 3)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num3 = source.ReadInt32();
                    instance.ZoneId = num3;
                }
                else if ((num == 4)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val4 = source.ReadString();
                    if ((val4 != null)) {
                        instance.ZoneName = val4;
                    }
                }
                else if ((num == 5)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num4 = source.ReadInt32();
                    instance.ZoneSeq = num4;
                }
                else if ((num == 6)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num5 = source.ReadInt32();
                    instance.PlatformZoneId = num5;
                }
                else if ((num == 7)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // IsRuning keeps the raw integer from the stream. No range check is made here,
                    // so values other than 0 and 1 pass through unchanged.
                    int num6 = source.ReadInt32();
                    instance.IsRuning = num6;
                }
                else if ((num == 8)) {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val5 = source.ReadString();
                    if ((val5 != null)) {
                        instance.Version = val5;
                    }
                }
                else {
                    if ((instance == null)) {
                        ConfigPlatformZone val = new ConfigPlatformZone();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // Ensures an empty message still returns a registered ConfigPlatformZone.
            if ((instance == null)) {
                ConfigPlatformZone val = new ConfigPlatformZone();
                ProtoReader.NoteObject(val, source);
                instance = val;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a ConfigSDKLogin as CSId on field 1 and SDKLoginName on field 2. An object with
        /// CSId 0, an empty name and no extension data produces no bytes at all.
        /// </summary>
        private static void Write(ConfigSDKLogin instance, ProtoWriter dest) {
            if ((instance.GetType() != typeof(ConfigSDKLogin))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ConfigSDKLogin), instance.GetType());
            }
            int num = instance.CSId;
            if ((num != 0)) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            string val = instance.SDKLoginName;
            if (((val != null) 
                        && (val != ""))) {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
            // Adds any extension data after the two known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ConfigSDKLogin from fields 1 and 2. Every other number, including 3 and above,
        /// is kept as extension data.
        /// </summary>
        private static ConfigSDKLogin Read(ConfigSDKLogin instance, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    if ((instance == null)) {
                        ConfigSDKLogin val = new ConfigSDKLogin();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num1 = source.ReadInt32();
                    instance.CSId = num1;
                }
                else if ((num == 2)) {
                    if ((instance == null)) {
                        ConfigSDKLogin val = new ConfigSDKLogin();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val1 = source.ReadString();
                    if ((val1 != null)) {
                        instance.SDKLoginName = val1;
                    }
                }
                else {
                    if ((instance == null)) {
                        ConfigSDKLogin val = new ConfigSDKLogin();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if ((instance == null)) {
                ConfigSDKLogin val = new ConfigSDKLogin();
                ProtoReader.NoteObject(val, source);
                instance = val;
            }
            // Returns the merged or newly created ConfigSDKLogin, never null.
            return instance;
        }
        
        /// <summary>
        /// Writes a ConfigSendNoticeInfo as nine fields: CSNIId (1, Int32), StartDate, EndDate,
        /// MailTitle and MailContent (2 to 5, strings), IsOk (6, Boolean), CreateTime (7, Int64),
        /// and ZoneList and Version (8 and 9, strings). StartDate and EndDate travel as text, so
        /// the serializer carries whatever format the caller put in those strings.
        /// </summary>
        private static void Write(ConfigSendNoticeInfo instance, ProtoWriter dest) {
            if ((instance.GetType() != typeof(ConfigSendNoticeInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ConfigSendNoticeInfo), instance.GetType());
            }
            int num = instance.CSNIId;
            if ((num != 0)) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            string val = instance.StartDate;
            if (((val != null) 
                        && (val != ""))) {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
            string val1 = instance.EndDate;
            if (((val1 != null) 
                        && (val1 != ""))) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
            string val2 = instance.MailTitle;
            if (((val2 != null) 
                        && (val2 != ""))) {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
            string val3 = instance.MailContent;
            if (((val3 != null) 
                        && (val3 != ""))) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val3, dest);
            }
            // IsOk is written only when true, as bytes 30 01. False produces nothing, and the
            // reader then leaves the property at its starting value.
            bool val4 = instance.IsOk;
            if ((val4 != false)) {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val4, dest);
            }
            // CreateTime is a 64-bit varint on field 7. For 1000 it writes 38 E8 07, and 0 is
            // skipped like the other defaults.
            long num1 = instance.CreateTime;
            if ((num1 != 0)) {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt64(num1, dest);
            }
            // ZoneList is a single string, not a repeated field, so any list structure inside it
            // is invisible to the serializer and travels as one value.
            string val5 = instance.ZoneList;
            if (((val5 != null) 
                        && (val5 != ""))) {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val5, dest);
            }
            string val6 = instance.Version;
            if (((val6 != null) 
                        && (val6 != ""))) {
                ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val6, dest);
            }
            // Writes back extension data kept from an earlier read, after field 9.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ConfigSendNoticeInfo from fields 1 to 9, matching Write(ConfigSendNoticeInfo) in
        /// number and wire type: ReadInt32 for 1, ReadBoolean for 6, ReadInt64 for 7 and ReadString
        /// for the rest.
        /// </summary>
        private static ConfigSendNoticeInfo Read(ConfigSendNoticeInfo instance, ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                if ((num == 1)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    int num1 = source.ReadInt32();
                    instance.CSNIId = num1;
                }
                else if ((num == 2)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val5 = source.ReadString();
                    if ((val5 != null)) {
                        instance.StartDate = val5;
                    }
                }
                else if ((num == 3)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val6 = source.ReadString();
                    if ((val6 != null)) {
                        instance.EndDate = val6;
                    }
                }
                else if ((num == 4)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val7 = source.ReadString();
                    if ((val7 != null)) {
                        instance.MailTitle = val7;
                    }
                }
                else if ((num == 5)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val8 = source.ReadString();
                    if ((val8 != null)) {
                        instance.MailContent = val8;
                    }
                }
                else if ((num == 6)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // IsOk is assigned only when field 6 is present. Because the writer skips
                    // false, merging into an instance that is already true leaves it true even
                    // when the sender's value was false.
                    bool val4 = source.ReadBoolean();
                    instance.IsOk = val4;
                }
                else if ((num == 7)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // CreateTime is read with ReadInt64 to pair with WriteInt64 on the writing
                    // side. Changing the integer width on one side alone breaks that pairing.
                    long num2 = source.ReadInt64();
                    instance.CreateTime = num2;
                }
                else if ((num == 8)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val9 = source.ReadString();
                    if ((val9 != null)) {
                        instance.ZoneList = val9;
                    }
                }
                else if ((num == 9)) {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    string val10 = source.ReadString();
                    if ((val10 != null)) {
                        instance.Version = val10;
                    }
                }
                else {
                    if ((instance == null)) {
                        ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                        ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // Field numbers above 9, or any others without a branch, are stored as
                    // extension data on the object.
                    source.AppendExtensionData(instance);
                }
            }
            // Ensures an empty message still yields a registered ConfigSendNoticeInfo instead of
            // null.
            if ((instance == null)) {
                ConfigSendNoticeInfo val = new ConfigSendNoticeInfo();
                ProtoReader.NoteObject(val, source);
                instance = val;
            }
            // Returns the caller's instance with the stream's fields merged in, or the object
            // created during the read.
            return instance;
        }
    }
}
