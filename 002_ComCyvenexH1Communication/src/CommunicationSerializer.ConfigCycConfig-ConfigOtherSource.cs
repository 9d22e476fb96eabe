/*
 * Converts several configuration message types to and from the protocol buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as private static helpers on a TypeModel.
 * Each Write first rejects derived types, then emits the properties as numbered fields in
 * ascending order, skipping any value that is zero, false, null or empty, and finally appends
 * retained unknown fields. Each Read loops over field headers, creates its target object on the
 * first field it sees (or at the end if there were none), assigns fields by number, and hands
 * unrecognised numbers to extension data so a later Write can emit them again. A Read and the
 * Write for the same type must agree on every field number and wire type, and those numbers are
 * local to each type.
 */
using System;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a ConfigCycConfig from the reader and returns it; a non-null instance passed in is
        /// updated in place, otherwise one is created. Field 1 maps to CCId, 2 to ZonId and 3 to
        /// Version. When a field number repeats, the last value read wins because each case simply
        /// overwrites the property.
        /// </summary>
        private static Com.Cyvenex.H1.Communication.ConfigCycConfig Read(Com.Cyvenex.H1.Communication.ConfigCycConfig instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number and returns 0 once the current message
            // has no more data, which ends the loop. The wire type that came with the header stays
            // in the reader and decides how the following Read call decodes the value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        
                        // The object is created only when the first field arrives, and NoteObject
                        // registers it with the reader's object tracking before any property is
                        // set. Every case repeats this guard because any field number may be the
                        // first one in the stream.
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigCycConfig cfg = new ConfigCycConfig();
                            ProtoBuf.ProtoReader.NoteObject(cfg, source);
                            instance = cfg;
                        }
                        // Decoded as a varint; for example the bytes 08 2A (header for field 1
                        // with wire type 0, then 42) set CCId to 42.
                        instance.CCId = source.ReadInt32();
                        continue;
                    case 2:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigCycConfig cfg1 = new ConfigCycConfig();
                            ProtoBuf.ProtoReader.NoteObject(cfg1, source);
                            instance = cfg1;
                        }
                        instance.ZonId = source.ReadInt32();
                        continue;
                    case 3:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigCycConfig cfg2 = new ConfigCycConfig();
                            ProtoBuf.ProtoReader.NoteObject(cfg2, source);
                            instance = cfg2;
                        }
                        {
                            // A string that comes back null leaves Version untouched, so any value
                            // already on a passed-in instance survives.
                            string str = source.ReadString();
                            if (str != null)
                            {
                                instance.Version = str;
                            }
                            continue;
                        }
                    // Field numbers above 3, or any number not listed, are not discarded: the raw
                    // field is appended to the instance's extension data, which
                    // ProtoWriter.AppendExtensionData writes back out on serialization.
                    default:
                        {
                            if (instance == null)
                            {
                                Com.Cyvenex.H1.Communication.ConfigCycConfig cfg3 = new ConfigCycConfig();
                                ProtoBuf.ProtoReader.NoteObject(cfg3, source);
                                instance = cfg3;
                            }
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // An empty message (the loop never ran) still produces a fresh, registered object, so
            // callers always receive a non-null result.
            if (instance == null)
            {
                Com.Cyvenex.H1.Communication.ConfigCycConfig cfg4 = new ConfigCycConfig();
                ProtoBuf.ProtoReader.NoteObject(cfg4, source);
                instance = cfg4;
            }

            return instance;
        }
        /// <summary>
        /// Serializes a ConfigGameNotce as fields 1 through 11 followed by any retained unknown
        /// fields. The instance must be non-null, since GetType is called on it first.
        /// </summary>
        private static void Write(Com.Cyvenex.H1.Communication.ConfigGameNotce instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass goes to ThrowUnexpectedSubtype, because
            // this routine knows only the fields declared here and would drop any that a subclass
            // adds.
            if (instance.GetType() != typeof(Com.Cyvenex.H1.Communication.ConfigGameNotce))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.ConfigGameNotce), instance.GetType());
            }
            int num = instance.GNId;
            // Zero is the protobuf default and is not written; on reading, an absent field leaves
            // the property at whatever the newly created instance holds.
            if (num != 0)
            {
                // The header packs the field number with the wire type as (number << 3) | type, so
                // field 1 as a varint is the single byte 0x08. A negative int32 is sign-extended
                // and occupies 10 bytes as a varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            int num1 = instance.ChanelId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            int num2 = instance.ZoneId;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            string urlPath = instance.UrlPath;
            // Both null and the empty string are omitted, so after a round trip an empty UrlPath
            // comes back as whatever the fresh instance holds rather than as "".
            if (urlPath != null && urlPath != "")
            {
                // Strings go out length-delimited (wire type 2); field 4 gets the header byte (4
                // << 3) | 2 = 0x22, followed by the UTF-8 byte length and then the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(urlPath, dest);
            }
            bool isOpen = instance.IsOpen;
            // A bool is written only when true, and then as the varint 1; false is never put on
            // the wire.
            if (isOpen)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(isOpen, dest);
            }
            long createTime = instance.CreateTime;
            // CreateTime is a 64-bit varint; small values stay short, for example 300 encodes as
            // AC 02.
            if (createTime != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(createTime, dest);
            }
            // Fields 7 to 11 repeat the same rule: each string is written only when it is non-null
            // and non-empty, under its own field number.
            string title = instance.Title;
            if (title != null && title != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(title, dest);
            }
            string noticeDate = instance.NoticeDate;
            if (noticeDate != null && noticeDate != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(noticeDate, dest);
            }
            string noticeContent = instance.NoticeContent;
            if (noticeContent != null && noticeContent != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(noticeContent, dest);
            }
            string giveTime = instance.GiveTime;
            if (giveTime != null && giveTime != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(giveTime, dest);
            }
            string version = instance.Version;
            if (version != null && version != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(version, dest);
            }
            // Unknown fields captured by Read are emitted last, after all known fields, so they
            // round-trip even though this type does not model them.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Rebuilds a ConfigGameNotce from the reader, using the same numbering that its Write
        /// uses: 1 GNId, 2 ChanelId, 3 ZoneId, 4 UrlPath, 5 IsOpen, 6 CreateTime, 7 Title, 8
        /// NoticeDate, 9 NoticeContent, 10 GiveTime, 11 Version.
        /// </summary>
        private static Com.Cyvenex.H1.Communication.ConfigGameNotce Read(Com.Cyvenex.H1.Communication.ConfigGameNotce instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg, source);
                            instance = cfg;
                        }
                        instance.GNId = source.ReadInt32();
                        // break only leaves the switch, so control goes back to the while
                        // condition exactly as continue does in the string cases.
                        break;
                    case 2:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg1 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg1, source);
                            instance = cfg1;
                        }
                        instance.ChanelId = source.ReadInt32();
                        break;
                    case 3:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg2 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg2, source);
                            instance = cfg2;
                        }
                        instance.ZoneId = source.ReadInt32();
                        break;
                    case 4:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg3 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg3, source);
                            instance = cfg3;
                        }
                        {
                            // As in the other string cases, a null result keeps the existing
                            // property value instead of overwriting it.
                            string urlPath = source.ReadString();
                            if (urlPath != null)
                            {
                                instance.UrlPath = urlPath;
                            }
                            continue;
                        }
                    case 5:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg4 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg4, source);
                            instance = cfg4;
                        }
                        // ReadBoolean treats any non-zero varint as true, and an absent field
                        // leaves IsOpen at the instance default.
                        instance.IsOpen = source.ReadBoolean();
                        break;
                    case 6:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg5 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg5, source);
                            instance = cfg5;
                        }
                        // Read as a 64-bit varint, which matches the WriteInt64 call that the
                        // Write for this type uses for field 6.
                        instance.CreateTime = source.ReadInt64();
                        break;
                    case 7:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg6 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg6, source);
                            instance = cfg6;
                        }
                        {
                            string title = source.ReadString();
                            if (title != null)
                            {
                                instance.Title = title;
                            }
                            continue;
                        }
                    case 8:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg7 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg7, source);
                            instance = cfg7;
                        }
                        {
                            string noticeDate = source.ReadString();
                            if (noticeDate != null)
                            {
                                instance.NoticeDate = noticeDate;
                            }
                            continue;
                        }
                    case 9:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg8 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg8, source);
                            instance = cfg8;
                        }
                        {
                            string noticeContent = source.ReadString();
                            if (noticeContent != null)
                            {
                                instance.NoticeContent = noticeContent;
                            }
                            continue;
                        }
                    case 10:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg9 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg9, source);
                            instance = cfg9;
                        }
                        {
                            string giveTime = source.ReadString();
                            if (giveTime != null)
                            {
                                instance.GiveTime = giveTime;
                            }
                            continue;
                        }
                    case 11:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameNotce cfg10 = new ConfigGameNotce();
                            ProtoBuf.ProtoReader.NoteObject(cfg10, source);
                            instance = cfg10;
                        }
                        {
                            string version = source.ReadString();
                            if (version != null)
                            {
                                instance.Version = version;
                            }
                            continue;
                        }
                    // Unlisted numbers, such as a field 12 added by a newer sender, are stored as
                    // extension data rather than dropped.
                    default:
                        {
                            if (instance == null)
                            {
                                Com.Cyvenex.H1.Communication.ConfigGameNotce cfg11 = new ConfigGameNotce();
                                ProtoBuf.ProtoReader.NoteObject(cfg11, source);
                                instance = cfg11;
                            }
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // Guarantees a non-null return even when the message carried no fields at all.
            if (instance == null)
            {
                Com.Cyvenex.H1.Communication.ConfigGameNotce cfg12 = new ConfigGameNotce();
                ProtoBuf.ProtoReader.NoteObject(cfg12, source);
                instance = cfg12;
            }
            return instance;
        }
        /// <summary>
        /// Serializes a ConfigGameResourceUpdate as fields 1 to 7 (four ints, then three strings)
        /// plus any retained unknown fields. The instance must be non-null.
        /// </summary>
        private static void Write(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate instance, ProtoBuf.ProtoWriter dest)
        {
            // Exact type match only; a derived instance is reported through ThrowUnexpectedSubtype
            // instead of being written partially.
            if (instance.GetType() != typeof(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate), instance.GetType());
            }
            int num = instance.DRUId;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            int num1 = instance.ChannelId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            int num2 = instance.PlatformId;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            // GVId is field 4 in this message, while ConfigGameVersion writes a property of the
            // same name as field 1; field numbers belong to each type and are never shared.
            int num3 = instance.GVId;
            if (num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
            string updateUrl = instance.UpdateUrl;
            // UpdateUrl, TargetUrl and Version are each skipped when null or empty, so a reader
            // sees them as absent.
            if (updateUrl != null && updateUrl != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(updateUrl, dest);
            }
            string targetUrl = instance.TargetUrl;
            if (targetUrl != null && targetUrl != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(targetUrl, dest);
            }
            string version = instance.Version;
            if (version != null && version != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(version, dest);
            }
            // Trailing unknown fields kept from an earlier Read are written out here.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ConfigGameResourceUpdate: fields 1 to 4 are int32 varints, 5 to 7 are strings,
        /// and any other number goes to extension data.
        /// </summary>
        private static Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate Read(Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg = new ConfigGameResourceUpdate();
                            ProtoBuf.ProtoReader.NoteObject(cfg, source);
                            instance = cfg;
                        }
                        // Each int case assigns directly, so a repeated field number leaves the
                        // last value read.
                        instance.DRUId = source.ReadInt32();
                        break;
                    case 2:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg1 = new ConfigGameResourceUpdate();
                            ProtoBuf.ProtoReader.NoteObject(cfg1, source);
                            instance = cfg1;
                        }
                        instance.ChannelId = source.ReadInt32();
                        break;
                    case 3:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg2 = new ConfigGameResourceUpdate();
                            ProtoBuf.ProtoReader.NoteObject(cfg2, source);
                            instance = cfg2;
                        }
                        instance.PlatformId = source.ReadInt32();
                        break;
                    case 4:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg3 = new ConfigGameResourceUpdate();
                            ProtoBuf.ProtoReader.NoteObject(cfg3, source);
                            instance = cfg3;
                        }
                        // Field 4 maps to GVId here; it must stay 4 to match the Write for this
                        // type.
                        instance.GVId = source.ReadInt32();
                        break;
                    case 5:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg4 = new ConfigGameResourceUpdate();
                            ProtoBuf.ProtoReader.NoteObject(cfg4, source);
                            instance = cfg4;
                        }
                        {
                            // A null string is ignored, leaving UpdateUrl as it was.
                            string updateUrl = source.ReadString();
                            if (updateUrl != null)
                            {
                                instance.UpdateUrl = updateUrl;
                            }
                            continue;
                        }
                    case 6:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg5 = new ConfigGameResourceUpdate();
                            ProtoBuf.ProtoReader.NoteObject(cfg5, source);
                            instance = cfg5;
                        }
                        {
                            string targetUrl = source.ReadString();
                            if (targetUrl != null)
                            {
                                instance.TargetUrl = targetUrl;
                            }
                            continue;
                        }
                    case 7:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg6 = new ConfigGameResourceUpdate();
                            ProtoBuf.ProtoReader.NoteObject(cfg6, source);
                            instance = cfg6;
                        }
                        {
                            string version = source.ReadString();
                            if (version != null)
                            {
                                instance.Version = version;
                            }
                            continue;
                        }
                    // Numbers outside 1 to 7 are appended to extension data for later re-emission.
                    default:
                        {
                            if (instance == null)
                            {
                                Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg7 = new ConfigGameResourceUpdate();
                                ProtoBuf.ProtoReader.NoteObject(cfg7, source);
                                instance = cfg7;
                            }
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // Returns a fresh registered instance when the stream held no fields for this message.
            if (instance == null)
            {
                Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate cfg8 = new ConfigGameResourceUpdate();
                ProtoBuf.ProtoReader.NoteObject(cfg8, source);
                instance = cfg8;
            }
            return instance;
        }
        /// <summary>
        /// Serializes a ConfigGameVersion as eleven fields: seven int32 values, an int64 OpenTime,
        /// an int32 IsOpen and a string Version, then any extension data. The instance must be
        /// non-null.
        /// </summary>
        private static void Write(Com.Cyvenex.H1.Communication.ConfigGameVersion instance, ProtoBuf.ProtoWriter dest)
        {
            // Derived types are rejected so that no subclass field is silently lost.
            if (instance.GetType() != typeof(Com.Cyvenex.H1.Communication.ConfigGameVersion))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.ConfigGameVersion), instance.GetType());
            }
            int num = instance.GVId;
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            int num1 = instance.ChannelId;
            if (num1 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            int num2 = instance.PlatformId;
            if (num2 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            // FuncVersion, AppVersion, DataVersion, ResVersion and SrcVersion take fields 4 to 8
            // in that order, each omitted when it is 0.
            int num3 = instance.FuncVersion;
            if (num3 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
            int num4 = instance.AppVersion;
            if (num4 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }
            int num5 = instance.DataVersion;
            if (num5 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
            }
            int num6 = instance.ResVersion;
            if (num6 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
            }
            int num7 = instance.SrcVersion;
            if (num7 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
            }
            // OpenTime uses a 64-bit varint and is omitted when it is 0L.
            long openTime = instance.OpenTime;
            if (openTime != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(openTime, dest);
            }
            // IsOpen is an int in this type, not a bool, so any non-zero value, for example 2, is
            // written and read back as that same number rather than as true.
            int isOpen = instance.IsOpen;
            if (isOpen != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(isOpen, dest);
            }
            // Version is field 11 as a length-delimited string, giving the header byte (11 << 3) |
            // 2 = 0x5A.
            string version = instance.Version;
            if (version != null && version != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(version, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ConfigGameVersion with the same numbering as its Write: 1 to 8 int32 values, 9
        /// the int64 OpenTime, 10 the int32 IsOpen, 11 the string Version.
        /// </summary>
        private static Com.Cyvenex.H1.Communication.ConfigGameVersion Read(Com.Cyvenex.H1.Communication.ConfigGameVersion instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg, source);
                            instance = cfg;
                        }
                        instance.GVId = source.ReadInt32();
                        break;
                    case 2:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg1 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg1, source);
                            instance = cfg1;
                        }
                        instance.ChannelId = source.ReadInt32();
                        break;
                    case 3:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg2 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg2, source);
                            instance = cfg2;
                        }
                        instance.PlatformId = source.ReadInt32();
                        break;
                    case 4:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg3 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg3, source);
                            instance = cfg3;
                        }
                        instance.FuncVersion = source.ReadInt32();
                        break;
                    case 5:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg4 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg4, source);
                            instance = cfg4;
                        }
                        instance.AppVersion = source.ReadInt32();
                        break;
                    case 6:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg5 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg5, source);
                            instance = cfg5;
                        }
                        instance.DataVersion = source.ReadInt32();
                        break;
                    case 7:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg6 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg6, source);
                            instance = cfg6;
                        }
                        instance.ResVersion = source.ReadInt32();
                        break;
                    case 8:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg7 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg7, source);
                            instance = cfg7;
                        }
                        instance.SrcVersion = source.ReadInt32();
                        break;
                    case 9:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg8 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg8, source);
                            instance = cfg8;
                        }
                        // ReadInt64 matches the WriteInt64 call for field 9; decoding it as 32-bit
                        // would not fit values above the int range.
                        instance.OpenTime = source.ReadInt64();
                        break;
                    case 10:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg9 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg9, source);
                            instance = cfg9;
                        }
                        // Read as int32, consistent with the int IsOpen property in this type.
                        instance.IsOpen = source.ReadInt32();
                        break;
                    case 11:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigGameVersion cfg10 = new ConfigGameVersion();
                            ProtoBuf.ProtoReader.NoteObject(cfg10, source);
                            instance = cfg10;
                        }
                        {
                            // Only a non-null string replaces the existing Version.
                            string version = source.ReadString();
                            if (version != null)
                            {
                                instance.Version = version;
                            }
                            continue;
                        }
                    // Any other field number is kept as extension data.
                    default:
                        {
                            if (instance == null)
                            {
                                Com.Cyvenex.H1.Communication.ConfigGameVersion cfg11 = new ConfigGameVersion();
                                ProtoBuf.ProtoReader.NoteObject(cfg11, source);
                                instance = cfg11;
                            }
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // An empty message still returns a new registered instance.
            if (instance == null)
            {
                Com.Cyvenex.H1.Communication.ConfigGameVersion cfg12 = new ConfigGameVersion();
                ProtoBuf.ProtoReader.NoteObject(cfg12, source);
                instance = cfg12;
            }
            return instance;
        }
        /// <summary>
        /// Serializes a ConfigOtherMemcached as fields 1 to 6 (id, source id, URL, weight, expiry
        /// hours, version) followed by extension data. The instance must be non-null.
        /// </summary>
        private static void Write(Com.Cyvenex.H1.Communication.ConfigOtherMemcached instance, ProtoBuf.ProtoWriter dest)
        {
            // Exact type only; subclasses are reported through ThrowUnexpectedSubtype.
            if (instance.GetType() != typeof(Com.Cyvenex.H1.Communication.ConfigOtherMemcached))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.ConfigOtherMemcached), instance.GetType());
            }
            int memcachedId = instance.MemcachedId;
            if (memcachedId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(memcachedId, dest);
            }
            // SourceId is field 2 here, whereas ConfigOtherSource writes its SourceId as field 1;
            // the numbers are independent per type.
            int sourceId = instance.SourceId;
            if (sourceId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(sourceId, dest);
            }
            string memcachedUrl = instance.MemcachedUrl;
            if (memcachedUrl != null && memcachedUrl != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(memcachedUrl, dest);
            }
            // A weight or expiry of 0 is left off the wire, like every other zero int in this
            // file.
            int memcachedWeight = instance.MemcachedWeight;
            if (memcachedWeight != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(memcachedWeight, dest);
            }
            int memcachedExpireHour = instance.MemcachedExpireHour;
            if (memcachedExpireHour != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(memcachedExpireHour, dest);
            }
            string version = instance.Version;
            if (version != null && version != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(version, dest);
            }
            // Retained unknown fields are appended last.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ConfigOtherMemcached: 1, 2, 4 and 5 are int32 varints, 3 and 6 are strings; any
        /// other number goes to extension data.
        /// </summary>
        private static Com.Cyvenex.H1.Communication.ConfigOtherMemcached Read(Com.Cyvenex.H1.Communication.ConfigOtherMemcached instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg = new ConfigOtherMemcached();
                            ProtoBuf.ProtoReader.NoteObject(cfg, source);
                            instance = cfg;
                        }
                        instance.MemcachedId = source.ReadInt32();
                        break;
                    case 2:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg1 = new ConfigOtherMemcached();
                            ProtoBuf.ProtoReader.NoteObject(cfg1, source);
                            instance = cfg1;
                        }
                        instance.SourceId = source.ReadInt32();
                        break;
                    case 3:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg2 = new ConfigOtherMemcached();
                            ProtoBuf.ProtoReader.NoteObject(cfg2, source);
                            instance = cfg2;
                        }
                        {
                            // A null result leaves MemcachedUrl unchanged.
                            string memcachedUrl = source.ReadString();
                            if (memcachedUrl != null)
                            {
                                instance.MemcachedUrl = memcachedUrl;
                            }
                            continue;
                        }
                    case 4:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg3 = new ConfigOtherMemcached();
                            ProtoBuf.ProtoReader.NoteObject(cfg3, source);
                            instance = cfg3;
                        }
                        // Field 4 comes after the string field 3; order on the wire does not
                        // matter because each case is chosen by number.
                        instance.MemcachedWeight = source.ReadInt32();
                        break;
                    case 5:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg4 = new ConfigOtherMemcached();
                            ProtoBuf.ProtoReader.NoteObject(cfg4, source);
                            instance = cfg4;
                        }
                        instance.MemcachedExpireHour = source.ReadInt32();
                        break;
                    case 6:
                        
                        if (instance == null)
                        {
                            Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg5 = new ConfigOtherMemcached();
                            ProtoBuf.ProtoReader.NoteObject(cfg5, source);
                            instance = cfg5;
                        }
                        {
                            string version = source.ReadString();
                            if (version != null)
                            {
                                instance.Version = version;
                            }
                            continue;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg6 = new ConfigOtherMemcached();
                                ProtoBuf.ProtoReader.NoteObject(cfg6, source);
                                instance = cfg6;
                            }
                            // Unrecognised fields are preserved for the next Write.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            }
            // An empty message still yields a non-null, registered instance.
            if (instance == null)
            {
                Com.Cyvenex.H1.Communication.ConfigOtherMemcached cfg7 = new ConfigOtherMemcached();
                ProtoBuf.ProtoReader.NoteObject(cfg7, source);
                instance = cfg7;
            }
            return instance;
        }
        /// <summary>
        /// Serializes a ConfigOtherSource as fields 1 to 8 (an int id, four strings, an int StId, a
        /// bool and a string version) followed by extension data. The instance must be non-null.
        /// </summary>
        private static void Write(Com.Cyvenex.H1.Communication.ConfigOtherSource instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is allowed, so no subclass fields are lost without notice.
            if (instance.GetType() != typeof(Com.Cyvenex.H1.Communication.ConfigOtherSource))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.ConfigOtherSource), instance.GetType());
            }
            int sourceId = instance.SourceId;
            if (sourceId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(sourceId, dest);
            }
            // Fields 2 to 5 carry DbDriverName, DbUrl, DbUser and DbPwd as length-delimited
            // strings, each omitted when it is null or empty.
            string dbDriverName = instance.DbDriverName;
            if (dbDriverName != null && dbDriverName != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(dbDriverName, dest);
            }
            string dbUrl = instance.DbUrl;
            if (dbUrl != null && dbUrl != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(dbUrl, dest);
            }
            string dbUser = instance.DbUser;
            if (dbUser != null && dbUser != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(dbUser, dest);
            }
            string dbPwd = instance.DbPwd;
            if (dbPwd != null && dbPwd != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(dbPwd, dest);
            }
            int stId = instance.StId;
            if (stId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(stId, dest);
            }
            // MemcachedEnabled is written as the varint 1 under field 7 only when it is true.
            bool memcachedEnabled = instance.MemcachedEnabled;
            if (memcachedEnabled)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(memcachedEnabled, dest);
            }
            string version = instance.Version;
            if (version != null && version != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(version, dest);
            }
            // Extension data captured on an earlier read goes out after field 8.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
