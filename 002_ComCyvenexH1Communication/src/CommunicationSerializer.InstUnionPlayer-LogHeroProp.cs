/*
 * Converts several message types between objects and the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, through Write and Read overloads chosen by parameter type. Every
 * Write here checks for the exact type, emits only non-zero numbers, non-null lists and non-empty
 * strings in ascending field order, and ends by replaying unknown fields kept from an earlier
 * read. Every Read loops over field headers until its message ends, builds the object on first
 * need, assigns fields by number and keeps unrecognised fields as extension data, so a decode
 * followed by an encode preserves them. JumpCopyResult nests CopyDropItem messages, and the nested
 * calls share the caller's writer or reader between a StartSubItem and EndSubItem pair that must
 * bracket each item.
 */
namespace Com.Cyvenex.H1.Communication {
    using System;
    using ProtoBuf.Meta;
    
    
    public sealed partial class CommunicationSerializer : TypeModel {
        
        /// <summary>
        /// Decodes an InstUnionPlayer, merging into instance when one is passed and otherwise
        /// creating one at the first field. Fields 1, 2, 5 and 6 go into 64-bit members, 3 and 4
        /// into 32-bit members, and 7 is a string. A field that never appears in the input leaves
        /// the member at whatever value the instance already held, or at the constructor's value
        /// for a new object.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstUnionPlayer Read(global::Com.Cyvenex.H1.Communication.InstUnionPlayer instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 once the current message is exhausted: the end of the
            // stream at top level, or the end of the length window when a parent called this
            // inside StartSubItem. That is what stops the loop at this message's boundary. Each
            // case ends with continue to fetch the next header.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // Every case repeats this lazy creation, so whichever field number arrives
                        // first builds the object. NoteObject registers the new object with the
                        // reader's object tracking right after construction, before any member is
                        // assigned.
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Worked example: bytes 08 96 01 give header 8, that is field 1 with wire
                        // type 0 (varint), then payload 0x16 + 1 × 128 = 150, so UPId becomes 150.
                        long long1 = source.ReadInt64();
                        instance.UPId = long1;
                        continue;
                    case 2:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long2 = source.ReadInt64();
                        instance.PId = long2;
                        continue;
                    case 3:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // UId and URId are 32-bit even though the neighbouring ids are 64-bit; the
                        // field numbers 3 and 4 and their integer widths must match whatever
                        // writes this message.
                        int int1 = source.ReadInt32();
                        instance.UId = int1;
                        continue;
                    case 4:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int2 = source.ReadInt32();
                        instance.URId = int2;
                        continue;
                    case 5:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long3 = source.ReadInt64();
                        instance.JoinTime = long3;
                        continue;
                    case 6:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long4 = source.ReadInt64();
                        instance.LeaveTime = long4;
                        continue;
                    case 7:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Only a non-null string overwrites Version, so when merging into an
                        // existing instance a null result keeps the earlier value.
                        string str = source.ReadString();
                        if ((str != null)) {
                            instance.Version = str;
                        }
                        continue;
                    // Field numbers without a case are not discarded: AppendExtensionData copies
                    // the raw field into the instance's extension storage, and the matching Write
                    // replays it, so unknown fields survive a read-then-write round trip.
                    default:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // With no fields at all, for example zero bytes and a null instance, a fresh noted
            // object is still created, so this method never returns null.
            if ((instance == null)) {
                global::Com.Cyvenex.H1.Communication.InstUnionPlayer __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionPlayer();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes an InstUnionWorshipGet as fields 1 to 6 in ascending order, then any captured
        /// extension data. Members equal to 0, and Version when null or empty, are left out
        /// entirely, so a reader sees them as absent and keeps its own default.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype
            // throw, since the fields written here would not record which subtype it was. instance
            // must be non-null, because GetType on null throws NullReferenceException.
            if ((instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet), instance.GetType());
            }
            int int1 = instance.UWGId;
            // Zero is skipped. Example: UWGId = 3 writes header byte 0x08, which is (1 << 3) | 0,
            // then 0x03. A negative value is written as a ten-byte varint, as for any signed int32
            // in protobuf.
            if ((int1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int1, dest);
            }
            long long1 = instance.PId;
            // PId = 0 writes nothing, so on the receiving side a zero and a missing field cannot
            // be told apart.
            if ((long1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long1, dest);
            }
            long long2 = instance.WPId;
            if ((long2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long2, dest);
            }
            long long3 = instance.WorShipTime;
            if ((long3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long3, dest);
            }
            int int2 = instance.WorshipType;
            if ((int2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int2, dest);
            }
            string str = instance.Version;
            // Null and "" both write nothing. A non-empty value such as "abc" writes header 0x32,
            // which is (6 << 3) | 2 for a length-delimited field, then length 3, then the UTF-8
            // bytes.
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(str, dest);
                }
            }
            // Unknown fields captured by Read go last, after all known fields, and are copied as
            // raw bytes.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes an InstUnionWorshipGet with the same numbering the writer above uses: 1 UWGId, 2
        /// PId, 3 WPId, 4 WorShipTime, 5 WorshipType, 6 Version. Changing a number on one side only
        /// would send the value to the wrong member or into extension data.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet Read(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // A new object is created only when the caller passed null; otherwise
                        // every field read below merges into the caller's object.
                        int int1 = source.ReadInt32();
                        instance.UWGId = int1;
                        continue;
                    case 2:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long1 = source.ReadInt64();
                        instance.PId = long1;
                        continue;
                    case 3:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long2 = source.ReadInt64();
                        instance.WPId = long2;
                        continue;
                    case 4:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long3 = source.ReadInt64();
                        instance.WorShipTime = long3;
                        continue;
                    case 5:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // The writer omits WorshipType when it is 0, so if field 5 never arrives
                        // the member keeps its prior or constructed value instead of being reset.
                        int int2 = source.ReadInt32();
                        instance.WorshipType = int2;
                        continue;
                    case 6:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // As with the other string fields, a null result is not assigned and the
                        // existing Version remains.
                        string str = source.ReadString();
                        if ((str != null)) {
                            instance.Version = str;
                        }
                        continue;
                    default:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Any field number other than 1 to 6 is kept as extension data rather than
                        // failing the read.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Empty input still yields a new instance, so callers get a non-null result.
            if ((instance == null)) {
                global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGet();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes an InstUnionWorshipGive. It matches the Get writer except that CurTimes is field
        /// 4, which moves WorShipTime, WorshipType and Version to 5, 6 and 7; the two message types
        /// therefore cannot be decoded as each other.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive instance, global::ProtoBuf.ProtoWriter dest) {
            // The exact-type check works as in the other writers: a subclass throws, and a null
            // instance throws on GetType.
            if ((instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive), instance.GetType());
            }
            int int1 = instance.UWId;
            if ((int1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int1, dest);
            }
            long long1 = instance.PId;
            if ((long1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long1, dest);
            }
            long long2 = instance.WPId;
            if ((long2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long2, dest);
            }
            // CurTimes of 0 is omitted like every other zero number, so a count of zero and an
            // absent count read back the same.
            int int2 = instance.CurTimes;
            if ((int2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int2, dest);
            }
            // Example: WorShipTime = 1 writes 0x28, which is (5 << 3) | 0 = 40, then 0x01. Larger
            // values take more varint bytes, 7 bits each.
            long long3 = instance.WorShipTime;
            if ((long3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long3, dest);
            }
            int int3 = instance.WorshipType;
            if ((int3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int3, dest);
            }
            // Version is field 7 here, one higher than in InstUnionWorshipGet, because of the
            // extra CurTimes field.
            string str = instance.Version;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(str, dest);
                }
            }
            // Extension data is appended after all known fields, so captured unknown fields come
            // out after field 7.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes an InstUnionWorshipGive; the case numbers 1 to 7 mirror the writer above,
        /// including CurTimes at 4.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive Read(global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int1 = source.ReadInt32();
                        instance.UWId = int1;
                        continue;
                    case 2:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long1 = source.ReadInt64();
                        instance.PId = long1;
                        continue;
                    case 3:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long2 = source.ReadInt64();
                        instance.WPId = long2;
                        continue;
                    case 4:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // CurTimes is decoded as a 32-bit varint, the same width the writer uses.
                        int int2 = source.ReadInt32();
                        instance.CurTimes = int2;
                        continue;
                    case 5:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long3 = source.ReadInt64();
                        instance.WorShipTime = long3;
                        continue;
                    case 6:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int3 = source.ReadInt32();
                        instance.WorshipType = int3;
                        continue;
                    case 7:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // A null string is not stored, so the previous Version is kept.
                        string str = source.ReadString();
                        if ((str != null)) {
                            instance.Version = str;
                        }
                        continue;
                    default:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Unrecognised numbers are stored through AppendExtensionData and emitted
                        // again by Write.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Guarantees a non-null result even when no field was read.
            if ((instance == null)) {
                global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive __newinst = new global::Com.Cyvenex.H1.Communication.InstUnionWorshipGive();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a JumpCopyResult: three int counters as fields 1 to 3, then dropGoods as
        /// repeated field 4 with one nested CopyDropItem message per element, then extension data.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.JumpCopyResult instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.JumpCopyResult))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.JumpCopyResult), instance.GetType());
            }
            // battleOrder, playerAddExp and addMoney follow the usual rule: 0 is not written.
            int int1 = instance.battleOrder;
            if ((int1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int1, dest);
            }
            int int2 = instance.playerAddExp;
            if ((int2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int2, dest);
            }
            int int3 = instance.addMoney;
            if ((int3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int3, dest);
            }
            System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem> list = instance.dropGoods;
            // A null list and an empty list both produce no field 4, so a reader cannot
            // distinguish them.
            if ((list == null)) {
            }
            else {
                // The List enumerator is used directly; if dropGoods is changed while this loop
                // runs, MoveNext throws InvalidOperationException.
                System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext()) {
                    // Each element gets its own field-4 header with the length-delimited wire type
                    // rather than a packed block, so two items produce two separate field-4
                    // entries.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed section, the CopyDropItem overload of
                    // Write fills the body, and EndSubItem closes it and settles the length. The
                    // three calls must stay paired and in this order, or the framing of every
                    // later field is wrong.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
                    Write(en.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields kept from a previous read of this message are replayed after the
            // list.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a JumpCopyResult. Fields 1 to 3 are plain varints; field 4 is a run of nested
        /// CopyDropItem messages collected into the list.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.JumpCopyResult Read(global::Com.Cyvenex.H1.Communication.JumpCopyResult instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.JumpCopyResult __newinst = new global::Com.Cyvenex.H1.Communication.JumpCopyResult();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int1 = source.ReadInt32();
                        instance.battleOrder = int1;
                        continue;
                    case 2:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.JumpCopyResult __newinst = new global::Com.Cyvenex.H1.Communication.JumpCopyResult();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int2 = source.ReadInt32();
                        instance.playerAddExp = int2;
                        continue;
                    case 3:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.JumpCopyResult __newinst = new global::Com.Cyvenex.H1.Communication.JumpCopyResult();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int3 = source.ReadInt32();
                        instance.addMoney = int3;
                        continue;
                    case 4:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.JumpCopyResult __newinst = new global::Com.Cyvenex.H1.Communication.JumpCopyResult();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // When dropGoods already holds a list, decoded items are appended to it,
                        // so reading into a populated instance extends the list rather than
                        // replacing it.
                        System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem> list = instance.dropGoods;
                        if ((list == null)) {
                            list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem>();
                        }
                        // num2 records the current field number, 4, so TryReadFieldHeader below
                        // consumes the next header only when it repeats that field; any other
                        // header is left for the outer ReadFieldHeader.
                        int num2 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem> __item = list;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read's loop stops at the item's end;
                            // EndSubItem then checks the position and restores the outer limit.
                            // Every StartSubItem needs its EndSubItem.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Com.Cyvenex.H1.Communication.CopyDropItem __sub_item = default(global::Com.Cyvenex.H1.Communication.CopyDropItem);
                            // The item is read from default(CopyDropItem) instead of an existing
                            // value, so no earlier entry is reused for the next one.
                            __sub_item = Read(default(global::Com.Cyvenex.H1.Communication.CopyDropItem), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __item.Add(__sub_item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    default:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.JumpCopyResult __newinst = new global::Com.Cyvenex.H1.Communication.JumpCopyResult();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Field numbers other than 1 to 4 go to extension data.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // A message with no fields still returns a new instance.
            if ((instance == null)) {
                global::Com.Cyvenex.H1.Communication.JumpCopyResult __newinst = new global::Com.Cyvenex.H1.Communication.JumpCopyResult();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a LogHero as fields 1 to 7. Here DoWayId is field 3 and HeroId field 4, the
        /// reverse of LogHeroProp, so the two types' numberings must not be mixed.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.LogHero instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.LogHero))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.LogHero), instance.GetType());
            }
            // The 64-bit Id and PId are omitted when 0, like the 32-bit fields.
            long long1 = instance.Id;
            if ((long1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long1, dest);
            }
            long long2 = instance.PId;
            if ((long2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long2, dest);
            }
            int int1 = instance.DoWayId;
            if ((int1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int1, dest);
            }
            int int2 = instance.HeroId;
            if ((int2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int2, dest);
            }
            // The float uses wire type Fixed32, four little-endian bytes. Example: ValNum = 1.5
            // writes header 0x2D, which is (5 << 3) | 5, then 00 00 C0 3F. Since -0.0f == 0 is
            // true, negative zero is omitted, while NaN compares unequal to 0 and is written.
            float float1 = instance.ValNum;
            if ((float1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(float1, dest);
            }
            // DoTime is a 64-bit varint at field 6; 0 is skipped.
            long long3 = instance.DoTime;
            if ((long3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long3, dest);
            }
            // Version is field 7 and follows the null-or-empty skip rule of the other strings.
            string str = instance.Version;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(str, dest);
                }
            }
            // Captured unknown fields are written last.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a LogHero with the writer's numbering: 1 Id, 2 PId, 3 DoWayId, 4 HeroId, 5
        /// ValNum, 6 DoTime, 7 Version.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.LogHero Read(global::Com.Cyvenex.H1.Communication.LogHero instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long1 = source.ReadInt64();
                        instance.Id = long1;
                        continue;
                    case 2:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long2 = source.ReadInt64();
                        instance.PId = long2;
                        continue;
                    case 3:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int1 = source.ReadInt32();
                        instance.DoWayId = int1;
                        continue;
                    case 4:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int2 = source.ReadInt32();
                        instance.HeroId = int2;
                        continue;
                    case 5:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // ReadSingle reads the four-byte Fixed32 value the writer emits for field
                        // 5.
                        float float1 = source.ReadSingle();
                        instance.ValNum = float1;
                        continue;
                    case 6:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long3 = source.ReadInt64();
                        instance.DoTime = long3;
                        continue;
                    case 7:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Version is assigned only when the read string is non-null.
                        string str = source.ReadString();
                        if ((str != null)) {
                            instance.Version = str;
                        }
                        continue;
                    default:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Unknown fields go to extension data and are replayed on the next Write.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Always returns an instance, even for empty input.
            if ((instance == null)) {
                global::Com.Cyvenex.H1.Communication.LogHero __newinst = new global::Com.Cyvenex.H1.Communication.LogHero();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a LogHeroProp as eleven fields in ascending order. Its two strings, ValType at 9
        /// and Version at 11, are each omitted when null or empty, and DoTime sits between them at
        /// 10.
        /// </summary>
        private static void Write(global::Com.Cyvenex.H1.Communication.LogHeroProp instance, global::ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.LogHeroProp))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.LogHeroProp), instance.GetType());
            }
            long long1 = instance.Id;
            if ((long1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long1, dest);
            }
            long long2 = instance.PId;
            if ((long2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long2, dest);
            }
            // HeroId is field 3 and DoWayId field 4 here, swapped compared with LogHero.
            int int1 = instance.HeroId;
            if ((int1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int1, dest);
            }
            int int2 = instance.DoWayId;
            if ((int2 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int2, dest);
            }
            // ClassId, ObjId and PropId are 32-bit varints at fields 5, 6 and 7, each omitted when
            // 0.
            int int3 = instance.ClassId;
            if ((int3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int3, dest);
            }
            int int4 = instance.ObjId;
            if ((int4 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int4, dest);
            }
            int int5 = instance.PropId;
            if ((int5 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(int5, dest);
            }
            // ValNum at field 8 uses Fixed32, so its header byte is 0x45, which is (8 << 3) | 5,
            // followed by four little-endian float bytes. The same zero test applies: negative
            // zero is omitted and NaN is written.
            float float1 = instance.ValNum;
            if ((float1 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(float1, dest);
            }
            // ValType follows the string rule: null and "" both produce no field 9.
            string str = instance.ValType;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(str, dest);
                }
            }
            // Field 10 still fits a one-byte header, 0x50, which is (10 << 3) | 0; field numbers
            // up to 15 keep a single-byte tag.
            long long3 = instance.DoTime;
            if ((long3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(long3, dest);
            }
            string str2 = instance.Version;
            if ((str2 == null)) {
            }
            else {
                if ((str2 == "")) {
                }
                else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(str2, dest);
                }
            }
            // Extension data comes after field 11.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a LogHeroProp using the writer's numbers 1 to 11; any number outside those goes
        /// to extension data.
        /// </summary>
        private static global::Com.Cyvenex.H1.Communication.LogHeroProp Read(global::Com.Cyvenex.H1.Communication.LogHeroProp instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long1 = source.ReadInt64();
                        instance.Id = long1;
                        continue;
                    case 2:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        long long2 = source.ReadInt64();
                        instance.PId = long2;
                        continue;
                    case 3:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Case 3 fills HeroId and case 4 DoWayId, matching this type's writer
                        // rather than LogHero's order.
                        int int1 = source.ReadInt32();
                        instance.HeroId = int1;
                        continue;
                    case 4:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int2 = source.ReadInt32();
                        instance.DoWayId = int2;
                        continue;
                    case 5:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int3 = source.ReadInt32();
                        instance.ClassId = int3;
                        continue;
                    case 6:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int4 = source.ReadInt32();
                        instance.ObjId = int4;
                        continue;
                    case 7:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        int int5 = source.ReadInt32();
                        instance.PropId = int5;
                        continue;
                    case 8:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Field 8 is read as a Fixed32 float, the same encoding the writer uses.
                        float float1 = source.ReadSingle();
                        instance.ValNum = float1;
                        continue;
                    case 9:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // ValType is replaced only by a non-null string, so a merge keeps the
                        // previous value otherwise.
                        string str = source.ReadString();
                        if ((str != null)) {
                            instance.ValType = str;
                        }
                        continue;
                    case 10:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // DoTime is read as a 64-bit varint from field 10.
                        long long3 = source.ReadInt64();
                        instance.DoTime = long3;
                        continue;
                    case 11:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Version at field 11 follows the same non-null rule as ValType.
                        string str2 = source.ReadString();
                        if ((str2 != null)) {
                            instance.Version = str2;
                        }
                        continue;
                    default:
                        if ((instance == null)) {
                            global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                            instance = __newinst;
                        }
                        // Unrecognised fields are kept as extension data for the next Write.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Empty input still produces a new, noted instance, so the result is never null.
            if ((instance == null)) {
                global::Com.Cyvenex.H1.Communication.LogHeroProp __newinst = new global::Com.Cyvenex.H1.Communication.LogHeroProp();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            return instance;
        }
    }
}
