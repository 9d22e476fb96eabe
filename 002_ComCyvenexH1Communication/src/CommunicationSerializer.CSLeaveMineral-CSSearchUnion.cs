/*
 * Converts a group of request messages to and from the protocol buffers wire format, with one
 * Write and one Read method per message type. Write first rejects any subclass of the expected
 * type. It then emits each non-default field as a field header plus value, and ends with whatever
 * unknown fields the object carries. Read loops over incoming field headers and creates the object
 * on its first field. It copies known field numbers into members and stores unknown ones on the
 * object, so a later Write sends them again. For a given type, Read and Write must keep the same
 * field number and wire type pairs, or the data will not round-trip.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;
#pragma warning disable 1591
namespace Com.Cyvenex.H1.Communication{
    public sealed partial class CommunicationSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a message whose only known field is number 1, a 64-bit varint stored in PMId. A
        /// caller can pass an existing instance to merge into: fields missing from the stream leave
        /// that instance's current values untouched. Passing null makes the method create a fresh
        /// object.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSLeaveMineral Read(global::Com.Cyvenex.H1.Communication.CSLeaveMineral instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, and returns 0 when the message or
            // stream ends, which stops the loop. Fields can arrive in any order, because each case
            // handles one number on its own.
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    // The object is created lazily on the first field of any number. NoteObject
                    // registers it with the reader at once, before its members are filled, so
                    // reference-tracked data later in the stream can point back to it.
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLeaveMineral(); ProtoReader.NoteObject(instance, source); }
                    // ReadInt64 reads the varint as a signed 64-bit value. If field 1 appears
                    // twice, the second assignment overwrites the first, so the last value in the
                    // stream wins.
                    var tmp0 = source.ReadInt64();
                    instance.PMId = tmp0;
                    break; }
                // Any field number without a case lands here, for example field 2 from a sender
                // whose schema has a newer version of this message.
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLeaveMineral(); ProtoReader.NoteObject(instance, source); }
                    // Stores the unknown field's raw bytes on the instance instead of dropping
                    // them. Without this call, a decode and re-encode cycle would silently lose
                    // fields this code does not know about.
                    source.AppendExtensionData(instance);
                    break; }
            }
            // Covers a zero-length message: the loop body never ran, so no object exists yet. The
            // method still returns a default-constructed, registered instance, never null.
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLeaveMineral(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes a single 32-bit field, unionId, as field 1. A value of 0 writes nothing besides
        /// any stored unknown fields, so an object with unionId 0 and no extension data produces
        /// zero bytes.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSLeaveUnion instance, ProtoWriter dest) {
            // Compares the exact runtime type with the declared one. A derived class would carry
            // members this method cannot encode, so it throws through the TypeModel helper instead
            // of writing a partial message.
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSLeaveUnion)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSLeaveUnion), instance.GetType());
            var tmp0 = instance.unionId;
            // Zero is treated as the default and left off the wire. The reader then keeps the
            // constructor's value, so a receiver cannot tell an explicit 0 from an absent field.
            if (tmp0 != 0) {
                // Under the standard protobuf rule, the header byte is (field number << 3) | wire
                // type. Field 1 with the varint wire type (0) gives 0x08, so unionId = 150 encodes
                // as 08 96 01.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // With the standard int32 varint encoding, a negative value is sign-extended to 64
                // bits and takes ten bytes. For example, unionId = -1 writes 08 followed by nine
                // 0xFF bytes and a final 0x01.
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            // Writes back the unknown fields that Read stored on this object. They come last,
            // after every known field, so a re-encoded message may order its fields differently
            // from the bytes it was read from.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirror of the Write above: field 1 is read as int32 into unionId. Everything else goes
        /// to extension data, so the two methods round-trip any value, including 0, which simply
        /// does not travel.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSLeaveUnion Read(global::Com.Cyvenex.H1.Communication.CSLeaveUnion instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLeaveUnion(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt32();
                    // A plain assignment, so a repeated field 1 keeps only its last occurrence.
                    instance.unionId = tmp0;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLeaveUnion(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLeaveUnion(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes three string fields, numbered 1 to 3, all with the length-delimited wire type.
        /// Each string is written only when it holds at least one character, so null and "" produce
        /// identical output, and a login with every string empty encodes to no bytes.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSLogin instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSLogin)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSLogin), instance.GetType());
            var tmp0 = instance.username;
            // Checks for both null and "". An empty string is never sent, so after a round trip
            // the receiver sees its own default for that member, which may be null, rather than
            // "".
            if(tmp0 != null && tmp0 != "") {
                // Header byte for field 1 with wire type 2 is (1 << 3) | 2 = 0x0A. WriteString
                // then writes a varint byte length and the UTF-8 bytes, so "ab" becomes 0A 02 61
                // 62.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp0, dest);
            }
            var tmp1 = instance.password;
            if(tmp1 != null && tmp1 != "") {
                // Field 2 with wire type 2 gives header 0x12, and field 3 below gives 0x1A.
                // Changing any of these numbers breaks decoding by peers that use the current
                // numbering.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp1, dest);
            }
            var tmp2 = instance.deviceKey;
            if(tmp2 != null && tmp2 != "") {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp2, dest);
            }
            // Stored unknown fields are written after the three strings, so they survive a decode
            // and re-encode of this message.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills username, password and deviceKey from fields 1, 2 and 3. Whichever strings are
        /// absent from the stream keep the values the instance already had, or the constructor
        /// defaults on a fresh object.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSLogin Read(global::Com.Cyvenex.H1.Communication.CSLogin instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLogin(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadString();
                    // The null check means a member is only ever replaced by a string the reader
                    // actually returned. A null result leaves the existing value as it was.
                    if (tmp0 != null) instance.username = tmp0;
                    break; }
                case 2: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLogin(); ProtoReader.NoteObject(instance, source); }
                    var tmp1 = source.ReadString();
                    if (tmp1 != null) instance.password = tmp1;
                    break; }
                case 3: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLogin(); ProtoReader.NoteObject(instance, source); }
                    var tmp2 = source.ReadString();
                    if (tmp2 != null) instance.deviceKey = tmp2;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLogin(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLogin(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes one 64-bit member, pARId, as varint field 1. Only a non-zero value is written,
        /// so an id of 0 cannot be told apart from no id at all.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport), instance.GetType());
            var tmp0 = instance.pARId;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // WriteInt64 keeps the full 64-bit range. For example, 2^32 (4294967296) does not
                // fit a 32-bit field but encodes here as 08 80 80 80 80 10.
                ProtoWriter.WriteInt64((long)tmp0, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads field 1 with ReadInt64, matching the 64-bit writer above. Reading it as int32
        /// instead would fail or truncate ids above 2^31 - 1.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport Read(global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt64();
                    instance.pARId = tmp0;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSLookArenaAttackReport(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Same layout as the PMId message decoded at the top: field 1 is a 64-bit varint taken
        /// from PMId, and the body is only written when the value is non-zero.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSMailReadState instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSMailReadState)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSMailReadState), instance.GetType());
            var tmp0 = instance.PMId;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64((long)tmp0, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes field 1 into PMId with ReadInt64 and sends other field numbers to extension
        /// data, exactly as the writer above expects.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSMailReadState Read(global::Com.Cyvenex.H1.Communication.CSMailReadState instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSMailReadState(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt64();
                    instance.PMId = tmp0;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSMailReadState(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSMailReadState(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes six optional fields: the 32-bit ids and settings as varints (fields 1, 4, 5 and
        /// 6) and the name and notice as strings (fields 2 and 3). As an example, unionId = 7,
        /// unionName = "", unionNotice = "hi", unionLevLimit = 0, unionApplyType = 0 and unionIcon
        /// = 3 produce 08 07, then 1A 02 68 69, then 30 03. The empty name and the two zero values
        /// are skipped.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSModifyUnion instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSModifyUnion)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSModifyUnion), instance.GetType());
            var tmp0 = instance.unionId;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            var tmp1 = instance.unionName;
            if(tmp1 != null && tmp1 != "") {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp1, dest);
            }
            var tmp2 = instance.unionNotice;
            if(tmp2 != null && tmp2 != "") {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp2, dest);
            }
            // Because zero is skipped, a modify request cannot send 0 for unionLevLimit,
            // unionApplyType or unionIcon. To the reader, a zero value looks the same as leaving
            // the field unset.
            var tmp3 = instance.unionLevLimit;
            if (tmp3 != 0) {
                // Field 4 varint header is (4 << 3) | 0 = 0x20. Field 5 below is 0x28, and field 6
                // is 0x30.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp3, dest);
            }
            var tmp4 = instance.unionApplyType;
            if (tmp4 != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp4, dest);
            }
            var tmp5 = instance.unionIcon;
            if (tmp5 != 0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp5, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads all six fields in whatever order they arrive. Integer fields are assigned
        /// directly, while string fields are assigned only when non-null. Fields the sender skipped
        /// because they were 0 or empty keep the instance's existing values.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSModifyUnion Read(global::Com.Cyvenex.H1.Communication.CSModifyUnion instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt32();
                    instance.unionId = tmp0;
                    break; }
                case 2: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
                    var tmp1 = source.ReadString();
                    // unionName and unionNotice (case 3) use ReadString, which pairs with the
                    // length-delimited wire type that Write uses for fields 2 and 3.
                    if (tmp1 != null) instance.unionName = tmp1;
                    break; }
                case 3: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
                    var tmp2 = source.ReadString();
                    if (tmp2 != null) instance.unionNotice = tmp2;
                    break; }
                case 4: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
                    var tmp3 = source.ReadInt32();
                    instance.unionLevLimit = tmp3;
                    break; }
                case 5: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
                    var tmp4 = source.ReadInt32();
                    instance.unionApplyType = tmp4;
                    break; }
                case 6: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
                    var tmp5 = source.ReadInt32();
                    instance.unionIcon = tmp5;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnion(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes field 1, the 32-bit unionId varint, and field 2, the unionNotice string. Each is
        /// skipped when it is 0, or when it is null or empty. With unionId = 1 and notice "x", the
        /// output is 08 01 12 01 78.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice), instance.GetType());
            var tmp0 = instance.unionId;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            var tmp1 = instance.unionNotice;
            if(tmp1 != null && tmp1 != "") {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp1, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes unionId from field 1 and unionNotice from field 2. A missing notice leaves the
        /// member unchanged, because the string is only assigned when the reader returns a value.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice Read(global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt32();
                    instance.unionId = tmp0;
                    break; }
                case 2: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice(); ProtoReader.NoteObject(instance, source); }
                    var tmp1 = source.ReadString();
                    if (tmp1 != null) instance.unionNotice = tmp1;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSModifyUnionNotice(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// This message declares no fields, so its wire form is just its stored unknown fields. A
        /// freshly built instance encodes to zero bytes.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSQuickLogin instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSQuickLogin)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSQuickLogin), instance.GetType());
            // Still called, so that a message decoded with fields this code does not know is sent
            // on with those fields intact.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// With no known field numbers, every field read is stored as extension data. An empty
        /// input still yields a new instance through the check after the loop.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSQuickLogin Read(global::Com.Cyvenex.H1.Communication.CSQuickLogin instance, ProtoReader source)
        {
            int num;
            // A switch with only a default branch: every field header that arrives, whatever its
            // number, goes to extension storage.
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSQuickLogin(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSQuickLogin(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Another field-less message. It writes only what earlier decoding stored on the instance,
        /// and nothing for a new object.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSRandomName instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSRandomName)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSRandomName), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Same shape as the other field-less readers: unknown fields are kept, and an empty
        /// payload returns a new default instance.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSRandomName Read(global::Com.Cyvenex.H1.Communication.CSRandomName instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRandomName(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRandomName(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes two 32-bit varints: rechargeNum as field 1 and platformId as field 2, each only
        /// when non-zero. rechargeNum = 60 with platformId = 0 gives just 08 3C.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSReCharge instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSReCharge)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSReCharge), instance.GetType());
            var tmp0 = instance.rechargeNum;
            // rechargeNum is skipped when it is 0, so a zero amount reaches the receiver as an
            // absent field and keeps its default there.
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            var tmp1 = instance.platformId;
            if (tmp1 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp1, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads rechargeNum from field 1 and platformId from field 2. Both are read as int32 to
        /// match the writer's varint encoding.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSReCharge Read(global::Com.Cyvenex.H1.Communication.CSReCharge instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSReCharge(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt32();
                    instance.rechargeNum = tmp0;
                    break; }
                case 2: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSReCharge(); ProtoReader.NoteObject(instance, source); }
                    var tmp1 = source.ReadInt32();
                    instance.platformId = tmp1;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSReCharge(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSReCharge(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes only rechargeNum, as field 1. Its byte layout matches field 1 of the two-field
        /// recharge message above, so identical values produce identical bytes.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSReChargeTest instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSReChargeTest)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSReChargeTest), instance.GetType());
            var tmp0 = instance.rechargeNum;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes field 1 into rechargeNum. Any other number, such as a platformId field 2 sent by
        /// the two-field type, is stored as extension data rather than rejected.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSReChargeTest Read(global::Com.Cyvenex.H1.Communication.CSReChargeTest instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSReChargeTest(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt32();
                    instance.rechargeNum = tmp0;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSReChargeTest(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSReChargeTest(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Field-less message: its encoding consists only of carried-over unknown fields.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSRefreshData instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSRefreshData)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSRefreshData), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Accepts any input. Each field is stored unparsed on the instance, and an empty message
        /// yields a new default object.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSRefreshData Read(global::Com.Cyvenex.H1.Communication.CSRefreshData instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRefreshData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRefreshData(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes the 32-bit shopClassId as varint field 1, omitted when it is 0.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSRefreshShop instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSRefreshShop)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSRefreshShop), instance.GetType());
            var tmp0 = instance.shopClassId;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes field 1 into shopClassId. A repeated field 1 leaves the last value read.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSRefreshShop Read(global::Com.Cyvenex.H1.Communication.CSRefreshShop instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRefreshShop(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt32();
                    instance.shopClassId = tmp0;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRefreshShop(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRefreshShop(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Uses the same three-string layout as the login message above: username, password and
        /// deviceKey in fields 1, 2 and 3. Equal values therefore produce byte-identical payloads,
        /// and only the message type chosen by the caller tells the two apart.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSRegister instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSRegister)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSRegister), instance.GetType());
            var tmp0 = instance.username;
            if(tmp0 != null && tmp0 != "") {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp0, dest);
            }
            var tmp1 = instance.password;
            if(tmp1 != null && tmp1 != "") {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp1, dest);
            }
            var tmp2 = instance.deviceKey;
            if(tmp2 != null && tmp2 != "") {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString((string)tmp2, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the three strings by field number, with the same null guard as the login reader.
        /// Absent fields leave the members as they were.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSRegister Read(global::Com.Cyvenex.H1.Communication.CSRegister instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRegister(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadString();
                    if (tmp0 != null) instance.username = tmp0;
                    break; }
                case 2: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRegister(); ProtoReader.NoteObject(instance, source); }
                    var tmp1 = source.ReadString();
                    if (tmp1 != null) instance.password = tmp1;
                    break; }
                case 3: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRegister(); ProtoReader.NoteObject(instance, source); }
                    var tmp2 = source.ReadString();
                    if (tmp2 != null) instance.deviceKey = tmp2;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRegister(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSRegister(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes CId as varint field 1, which is written only when it is non-zero.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSResetCopyTimes instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSResetCopyTimes)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSResetCopyTimes), instance.GetType());
            var tmp0 = instance.CId;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads field 1 as int32 into CId and stores other field numbers for re-encoding.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSResetCopyTimes Read(global::Com.Cyvenex.H1.Communication.CSResetCopyTimes instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSResetCopyTimes(); ProtoReader.NoteObject(instance, source); }
                    var tmp0 = source.ReadInt32();
                    instance.CId = tmp0;
                    break; }
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSResetCopyTimes(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSResetCopyTimes(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Field-less message: it writes nothing beyond extension data kept from an earlier Read.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSResetExpedition instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSResetExpedition)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSResetExpedition), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every incoming field is kept as extension data, and an empty input still yields a
        /// registered new instance.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSResetExpedition Read(global::Com.Cyvenex.H1.Communication.CSResetExpedition instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSResetExpedition(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSResetExpedition(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Field-less message, encoded the same way as the other field-less types in this class.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSSearchMineral instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSSearchMineral)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSSearchMineral), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Stores any fields present without interpreting them, and returns a new object when the
        /// payload is empty.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.CSSearchMineral Read(global::Com.Cyvenex.H1.Communication.CSSearchMineral instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                default: {
                    if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSSearchMineral(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break; }
            }
            if (instance == null) { instance = new global::Com.Cyvenex.H1.Communication.CSSearchMineral(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes a single unionId varint as field 1, the same layout as the union leave message
        /// earlier. A zero id produces no field bytes.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.CSSearchUnion instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSSearchUnion)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSSearchUnion), instance.GetType());
            var tmp0 = instance.unionId;
            if (tmp0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)tmp0, dest);
            }
            // Appends stored unknown fields last, as every writer in this class does, so data from
            // newer senders survives a round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
#pragma warning restore 1591
