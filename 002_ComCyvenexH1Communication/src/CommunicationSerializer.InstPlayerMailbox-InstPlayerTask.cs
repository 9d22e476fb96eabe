/*
 * Converts several player-record DTOs to and from the protobuf wire format, using protobuf-net's
 * low-level ProtoReader and ProtoWriter inside the CommunicationSerializer type model. Each Write
 * method first checks that the instance's runtime type is exactly the DTO type. It then emits the
 * properties in ascending field-number order, skipping any value equal to its type default, and
 * finally re-emits unknown fields kept on the instance. Each Read method loops over field headers
 * until the reader reports 0, assigns the property matching each number, creates the instance
 * lazily, and stores unmatched fields as extension data. A Write and the Read for the same type
 * share no code, so they must be kept in agreement on field numbers and wire types by hand.
 */
using System;
using ProtoBuf;

#pragma warning disable CS1591

namespace Com.Cyvenex.H1.Communication {
	/// <summary>
	/// DTO序列化器
	/// </summary>
	public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Fills an InstPlayerMailbox from the reader's current message. When a non-null instance
        /// is passed in, the fields are merged into that object; otherwise a new object is built.
        /// Fields may arrive in any order. A number seen twice is assigned twice, so the last
        /// occurrence wins. A field absent from the input leaves the instance's existing value in
        /// place, which matches writers that omit default values entirely.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerMailbox Read(global::Com.Cyvenex.H1.Communication.InstPlayerMailbox instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message is
            // exhausted, and 0 ends the loop. Each branch below must consume exactly one value
            // with a reader call that matches the field's wire type. If it does not, the next
            // header is read from the middle of a value.
            while((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The same null check opens every branch, so the object is created exactly
                    // once, by whichever field arrives first. NoteObject registers the new object
                    // with the reader immediately after construction, before any of its fields are
                    // assigned.
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Field 1 is read as a 64-bit varint. A sender that skipped it because it was
                    // 0 leaves PMId at the instance's starting value.
                    instance.PMId = source.ReadInt64();
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PId = source.ReadInt64();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadString decodes the length-delimited UTF-8 payload. The null guard keeps
                    // the previous MailType only if no string comes back. An empty string is
                    // assigned as-is.
                    string val = source.ReadString();
                    if (val != null) instance.MailType = val;
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Field 4 is a varint decoded to a boolean for IsSystem.
                    instance.IsSystem = source.ReadBoolean();
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.SendPid = source.ReadInt64();
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.SendName = val;
                    continue;
                }
                if (num == 7)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // MTId is the only 32-bit number in this message, yet it travels as a varint
                    // like the 64-bit fields. The wire type alone therefore cannot reveal a width
                    // mismatch between writer and reader.
                    instance.MTId = source.ReadInt32();
                    continue;
                }
                if (num == 8)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.MailTitle = val;
                    continue;
                }
                if (num == 9)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.MailContent = val;
                    continue;
                }
                if (num == 10)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Fields 10 and 11 are stored exactly as decoded, with no unit or epoch
                    // conversion in this method.
                    instance.SendTIme = source.ReadInt64();
                    continue;
                }
                if (num == 11)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.EndTime = source.ReadInt64();
                    continue;
                }
                if (num == 12)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Fields 12 to 14 hold state values as raw strings. No parsing or validation
                    // of their contents happens here.
                    string val = source.ReadString();
                    if (val != null) instance.GetState = val;
                    continue;
                }
                if (num == 13)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ReadState = val;
                    continue;
                }
                if (num == 14)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.DelState = val;
                    continue;
                }
                if (num == 15)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    // Field 15 is the highest number this reader knows for the mailbox. Any other
                    // number falls through to the extension-data step below.
                    if (val != null) instance.Version = val;
                    continue;
                }
                // For an unmatched field number, the instance is created if needed, and then
                // AppendExtensionData reads the current field into the instance's extension store.
                // A later ProtoWriter.AppendExtensionData on the same object can emit that field
                // again instead of losing it. For example, an unknown field 16 from a newer sender
                // survives a read followed by a write.
                if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            // An empty message, whose first header is already 0, still yields a fresh registered
            // instance. The return value is therefore never null: it is either the instance passed
            // in or a newly created one.
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailbox(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Serializes an InstPlayerMailState as fields 1 to 7, the same numbers the matching Read
        /// below decodes. The instance must be non-null, because GetType is called on it before
        /// anything is written.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerMailState instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact runtime-type comparison rejects subclasses. This method knows only the
            // declared properties, so writing a derived object would silently drop its extra data.
            // ThrowUnexpectedSubtype raises instead.
            if((object)instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMailState))
                ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMailState), instance.GetType());
            {
                // Each block writes its field only when the value differs from the type default.
                // For example, PMSId = 0 produces no bytes. PMSId = 5 produces the header byte
                // 0x08 (field 1 shifted left by 3, wire type 0) followed by the varint 0x05. On
                // reading, an omitted PMSId stays at the receiving instance's initial value.
                long val = instance.PMSId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    // A negative long is encoded as a 10-byte varint, so negative values take far
                    // more space than small positive ones.
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                long val = instance.PId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                long val = instance.PMId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                // Strings are skipped when null or empty, so the reader cannot tell null from "":
                // both arrive as the receiving instance's initial value. For example, GetState "1"
                // encodes as header 0x22 (field 4, wire type 2), length 0x01, then byte 0x31.
                string val = instance.GetState;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.ReadState;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.DelState;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            {
                // Version is the last known field for this type. Giving any new property a number
                // above 7 keeps the order ascending.
                string val = instance.Version;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            // Unknown fields collected earlier by a Read on this object are appended after the
            // known ones. A record therefore keeps fields that this code does not itself
            // understand.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes an InstPlayerMailState, mirroring the Write above field for field. Numbers 1 to
        /// 3 are longs and 4 to 7 are strings. Merge behaviour, lazy creation and extension
        /// handling are the same as for the mailbox Read.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerMailState Read(global::Com.Cyvenex.H1.Communication.InstPlayerMailState instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The object is created only by whichever field arrives first, so a message
                    // carrying only field 5 still yields one instance, with ReadState set.
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PMSId = source.ReadInt64();
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PId = source.ReadInt64();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PMId = source.ReadInt64();
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    // A null result leaves GetState unchanged. An empty string overwrites it.
                    if (val != null) instance.GetState = val;
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ReadState = val;
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.DelState = val;
                    continue;
                }
                if (num == 7)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Version = val;
                    continue;
                }
                // Field numbers above 7, or 0-free gaps not matched above, are kept as extension
                // data rather than rejected.
                if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            // Returns the passed instance or a newly created one, never null.
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMailState(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Serializes an InstPlayerMineral in field order 1 to 7: two longs, two ints, two longs
        /// and then the Version string. The instance must be non-null and of exactly this type.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerMineral instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMineral))
                ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerMineral), instance.GetType());
            {
                long val = instance.PMId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                long val = instance.PId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                int val = instance.MId;
                // Int fields are skipped at 0. A negative int is sign-extended and written as a
                // 10-byte varint under protobuf's int32 encoding. For example, MState = -1
                // produces header 0x20 followed by ten bytes, while MState = 3 produces 0x20 0x03.
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                int val = instance.MState;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                long val = instance.OwnTime;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                // Time-like longs follow the same zero-skip rule. A value of 0 is
                // indistinguishable on the wire from the field being absent.
                long val = instance.FirstDefendTime;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                string val = instance.Version;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            // Extension data stored on the instance is written last, after field 7.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes an InstPlayerMineral, matching the Write above. Fields 3 and 4 are read as
        /// 32-bit varints, and the rest as 64-bit varints, except Version, which is read as a
        /// string.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerMineral Read(global::Com.Cyvenex.H1.Communication.InstPlayerMineral instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PMId = source.ReadInt64();
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PId = source.ReadInt64();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadInt32 is paired with the WriteInt32 used for field 3. Changing one side
                    // without the other misinterprets the value.
                    instance.MId = source.ReadInt32();
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.MState = source.ReadInt32();
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.OwnTime = source.ReadInt64();
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.FirstDefendTime = source.ReadInt64();
                    continue;
                }
                if (num == 7)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Version = val;
                    continue;
                }
                // Unmatched fields are stored as extension data so that they survive a later
                // Write.
                if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerMineral(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Serializes an InstPlayerOtherInfo as fields 1 to 5 (two longs, a string, a long and the
        /// Version string). The type check and zero-skip rules are the same as in the other
        /// writers.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo))
                ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo), instance.GetType());
            {
                long val = instance.POId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                long val = instance.PId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                // PlayerLoginKey is written as plain UTF-8 text with no transformation. It is
                // omitted when null or empty.
                string val = instance.PlayerLoginKey;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            {
                // Field 4 is a long that is skipped at 0, like every other long in this method.
                long val = instance.LastRequstTime;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                string val = instance.Version;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes an InstPlayerOtherInfo using the same field numbers as the Write above. Any
        /// number other than 1 to 5 goes to the extension store.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo Read(global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.POId = source.ReadInt64();
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PId = source.ReadInt64();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // A null read keeps the existing PlayerLoginKey value. A received empty string
                    // replaces it.
                    string val = source.ReadString();
                    if (val != null) instance.PlayerLoginKey = val;
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.LastRequstTime = source.ReadInt64();
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Version = val;
                    continue;
                }
                if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerOtherInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Serializes an InstPlayerShop as nine fields. Longs are at 1, 2, 4 and 8; ints are at 3,
        /// 5 and 7; a bool is at 6; and the Version string is at 9. The instance must be non-null
        /// and exactly of this type.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerShop instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerShop))
                ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerShop), instance.GetType());
            {
                long val = instance.PSId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                long val = instance.PId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                // SId is an int. When it is 0, nothing is written for field 3.
                int val = instance.SId;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                long val = instance.LastReTime;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                // A count of 0 is omitted, so a receiver that starts from a fresh instance reads
                // it as that instance's initial value.
                int val = instance.AlreadyReTimes;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                bool val = instance.IsOpen;
                // Only true is written, because false equals the default. IsOpen = true encodes as
                // header 0x30 (field 6, wire type 0) and then 0x01. When IsOpen is false, the
                // reader leaves the property at the receiving object's starting value.
                if(val != default(bool))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(val, dest);
                }
            }
            {
                // InfluenceRate is sent as a raw int. No scaling or range check happens here.
                int val = instance.InfluenceRate;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                long val = instance.OpenTime;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                string val = instance.Version;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            // Unknown fields held on the instance follow field 9.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes an InstPlayerShop, mapping numbers 1 to 9 onto the same properties the Write
        /// above emits. The merge semantics are the same as in the other Read methods.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstPlayerShop Read(global::Com.Cyvenex.H1.Communication.InstPlayerShop instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PSId = source.ReadInt64();
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.PId = source.ReadInt64();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.SId = source.ReadInt32();
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.LastReTime = source.ReadInt64();
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.AlreadyReTimes = source.ReadInt32();
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Field 6 is decoded as a boolean to match WriteBoolean in the shop writer.
                    instance.IsOpen = source.ReadBoolean();
                    continue;
                }
                if (num == 7)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.InfluenceRate = source.ReadInt32();
                    continue;
                }
                if (num == 8)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.OpenTime = source.ReadInt64();
                    continue;
                }
                if (num == 9)
                {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Version = val;
                    continue;
                }
                // Unmatched field numbers are stored as extension data. The instance is created
                // first if this is the message's first field.
                if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            // Returns the merged or newly built shop and never returns null.
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.InstPlayerShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Serializes an InstPlayerTask as twelve fields, 1 to 12. These are two longs, seven ints,
        /// and three strings (TaskState at 6, ValType at 11 and Version at 12). Defaults are
        /// skipped and extension data is appended last. The type check rejects subclasses.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstPlayerTask instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstPlayerTask))
                ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstPlayerTask), instance.GetType());
            {
                long val = instance.PTId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                long val = instance.PId;
                if(val != default(long)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                }
            }
            {
                int val = instance.TTId;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                // TaskId follows the int rule: 0 is skipped, and a negative value is written as a
                // sign-extended 10-byte varint.
                int val = instance.TaskId;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                int val = instance.CurValNum;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                // TaskState is the first string in this message. Its header is 0x32 (field 6, wire
                // type 2), followed by the byte length and the UTF-8 bytes.
                string val = instance.TaskState;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            {
                int val = instance.ClassId;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                int val = instance.ObjId;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                int val = instance.PropId;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                // Field 10 uses the header byte 0x50. For example, ValNum = 7 encodes as 0x50
                // 0x07.
                int val = instance.ValNum;
                if(val != default(int)) {
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                }
            }
            {
                string val = instance.ValType;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            {
                // Version at field 12 uses header 0x62. It is written only when non-null and
                // non-empty.
                string val = instance.Version;
                if(val != default(string) && val != "")
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            // Extension data collected from an earlier Read on this task is written after field
            // 12.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}

#pragma warning restore CS1591
