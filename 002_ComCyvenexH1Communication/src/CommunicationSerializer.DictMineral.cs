/*
 * Serialises and deserialises DictMineral, the widest record here, with fifteen protobuf fields.
 * Eleven integers are sent as varints, two floats (fields 6 and 7) as fixed 32-bit values, and two
 * strings (fields 2 and 13) as length-prefixed UTF-8. Write checks the exact type, skips zero
 * numbers and null or empty strings, and appends extension data after field 15. Read switches on
 * each incoming field number and creates the object on the first field when none was given. Write
 * and Read must keep the same number and wire type for each property, or data lands in the wrong
 * member.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static void Write(DictMineral instance, ProtoWriter dest)
        {
            // GetType is compared for equality, so a subclass throws rather than being written as
            // a DictMineral. A null instance would fail on GetType before reaching this check.
            if (((object) instance).GetType() != typeof(DictMineral)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(DictMineral), ((object) instance).GetType());
            }
	        int val = (int) instance.MId;
            // All fifteen field numbers are below 16, so each header fits in one byte: field 1 as
            // Variant is 0x08, and field 15 is 0x78.
            if (val != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
	        string val2 =  instance.MName;
            // MName is omitted when it is null or empty, and the reader then keeps the target's
            // existing MName.
            if (val2 != null && val2 != ""){
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
	        int val3 = (int) instance.MClassId;
            if (val3 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                // MClassId, MPropId and MNum follow the same zero-skip rule. Any negative value
                // costs ten bytes as a sign-extended varint.
                ProtoWriter.WriteInt32(val3, dest);
            }
	        int val4 = (int) instance.MPropId;
            if (val4 != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val4, dest);
            }
	        int val5 = (int) instance.MNum;
            if (val5 != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val5, dest);
            }
	        float val6 = (float) instance.PerHeroSpeed;
            // A PerHeroSpeed of 0 or -0 is omitted, since -0f == 0f, while NaN is unequal to 0f
            // and is written. Its header is (6 << 3) | 5 = 0x35, followed by four bytes.
            if (val6 != 0f) {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val6, dest);
            }
	        float val7 = (float) instance.ProductCount;
            // Fractional values such as 0.5 survive unchanged, because Fixed32 carries the full
            // single-precision bit pattern.
            if (val7 != 0f) {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val7, dest);
            }
	        int val8 = (int) instance.ProductClassId;
            if (val8 != 0) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val8, dest);
            }
	        int val9 = (int) instance.ProductPropId;
            if (val9 != 0) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val9, dest);
            }
	        int val10 = (int) instance.ProductObjId;
            if (val10 != 0) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val10, dest);
            }
	        int val11 = (int) instance.PLevLimit;
            // For PLevLimit and Weight, a zero means the field is simply absent on the wire, which
            // the reader cannot tell apart from a field that was never set.
            if (val11 != 0) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val11, dest);
            }
	        int val12 = (int) instance.Weight;
            if (val12 != 0) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val12, dest);
            }
	        string val13 =  instance.Background;
            // Background is the second string field. Its header is (13 << 3) | 2 = 0x6A.
            if (val13 != null && val13 != ""){
                ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                ProtoWriter.WriteString(val13, dest);
            }
	        int val14 = (int) instance.NPCSearchCDSecond;
            // A value of 3600 here takes two varint bytes, 0x90 0x1C, after the header 0x70.
            if (val14 != 0) {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val14, dest);
            }
	        int val15 = (int) instance.PlayerSearchCDSecond;
            if (val15 != 0) {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val15, dest);
            }
            // Extension data follows field 15, so unknown fields read earlier are written back
            // unchanged.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
		private static DictMineral Read(DictMineral instance, ProtoReader source)
        {
            int field;
            // ReadFieldHeader gives 0 at the end of input. The continue in every case returns to
            // this test for the next field.
            while ((field = source.ReadFieldHeader() ) > 0)
                switch (field)
                {
                    case 1:
                         {
                            // When the caller passed null, the first field creates the DictMineral
                            // and registers it with NoteObject. Every other case repeats this
                            // guard because fields may arrive in any order.
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.MId = value;
                            continue;
                        }
                    case 2:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            string value = source.ReadString();
                            // A string is assigned only when one was read, so absent fields leave
                            // the property as it was.
                            if (value != null)
                                 instance.MName = value;
                            continue;
                    }
                    case 3:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.MClassId = value;
                            continue;
                        }
                    case 4:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.MPropId = value;
                            continue;
                        }
                    case 5:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.MNum = value;
                            continue;
                        }
                    case 6:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // ReadSingle consumes the four bytes that Write produced under Fixed32
                            // for field 6.
                            float value = source.ReadSingle();
                             instance.PerHeroSpeed = value;
                            continue;
                        }
                    case 7:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            float value = source.ReadSingle();
                             instance.ProductCount = value;
                            continue;
                        }
                    case 8:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             // Fields 8 to 10 are listed in order here but need not arrive in
                             // order. Each case sets only its own property, and a duplicated
                             // number keeps the last value.
                             instance.ProductClassId = value;
                            continue;
                        }
                    case 9:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.ProductPropId = value;
                            continue;
                        }
                    case 10:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.ProductObjId = value;
                            continue;
                        }
                    case 11:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.PLevLimit = value;
                            continue;
                        }
                    case 12:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.Weight = value;
                            continue;
                        }
                    case 13:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            string value = source.ReadString();
                            // Background uses the same null guard as MName.
                            if (value != null)
                                 instance.Background = value;
                            continue;
                    }
                    case 14:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.NPCSearchCDSecond = value;
                            continue;
                        }
                    case 15:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             // Field 15 is the highest number handled, so 16 or any other unlisted
                             // number falls to the default case.
                             instance.PlayerSearchCDSecond = value;
                            continue;
                        }
                    default:
                         {
                            if (((object) instance) == null) {
                                DictMineral created = new DictMineral();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Unknown fields are appended raw to the instance's extension data,
                            // ready for Write to emit again.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            // An empty message yields a fresh, registered DictMineral, so the result is never
            // null.
            if (((object) instance) == null) {
                DictMineral created = new DictMineral();
                ProtoReader.NoteObject((object) created, source);
                instance = created;
            }
            return instance;
        }
        #endregion		
    }
}
