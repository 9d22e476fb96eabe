/*
 * Writes and reads DictLevel protobuf messages made of four integers, fields 1 to 4, each sent as
 * a varint. Write rejects subclasses, skips zero values and ends with any extension data. Read is
 * the inverse: it loops over field headers and assigns each known field to an instance it creates
 * on demand. Because Read only assigns fields present in the stream, passing an existing instance
 * merges the message into it. For example, a DictLevel written with LevelExp 0 leaves the target's
 * LevelExp unchanged.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static void Write(DictLevel instance, ProtoWriter dest)
        {
            if (((object) instance).GetType() != typeof(DictLevel)) {
                // ThrowUnexpectedSubtype fires for any runtime type other than DictLevel itself.
                TypeModel.ThrowUnexpectedSubtype(typeof(DictLevel), ((object) instance).GetType());
            }
	        int val = (int) instance.LevelId;
            // Example: LevelId 5 is written as the header 0x08 then 0x05, two bytes in all.
            // LevelId 0 writes nothing.
            if (val != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
	        int val2 = (int) instance.LevelNum;
            if (val2 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val2, dest);
            }
	        int val3 = (int) instance.LevelExp;
            // Varint length grows with the value: a LevelExp of 127 fits in one byte, while 128
            // needs two.
            if (val3 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val3, dest);
            }
	        int val4 = (int) instance.NeedPlayerLevel;
            if (val4 != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val4, dest);
            }
            // Unknown fields kept from an earlier Read follow the four known ones.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
		private static DictLevel Read(DictLevel instance, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of input, which ends the loop. The continue
            // inside each case goes back to this test.
            while ((field = source.ReadFieldHeader() ) > 0)
                switch (field)
                {
                    case 1:
                         {
                            // When the caller passed null, the object is created and registered on
                            // the first field.
                            if (((object) instance) == null) {
                                DictLevel created = new DictLevel();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.LevelId = value;
                            continue;
                        }
                    case 2:
                         {
                            if (((object) instance) == null) {
                                DictLevel created = new DictLevel();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.LevelNum = value;
                            continue;
                        }
                    case 3:
                         {
                            if (((object) instance) == null) {
                                DictLevel created = new DictLevel();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.LevelExp = value;
                            continue;
                        }
                    case 4:
                         {
                            if (((object) instance) == null) {
                                DictLevel created = new DictLevel();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             // Fields may arrive in any order, and each case only touches its own
                             // property. If a field number appears twice, the later value
                             // overwrites the earlier one.
                             instance.NeedPlayerLevel = value;
                            continue;
                        }
                    default:
                         {
                            if (((object) instance) == null) {
                                DictLevel created = new DictLevel();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Field numbers outside 1 to 4 go to the instance's extension data.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            // This covers a message with no fields, so a non-null DictLevel is always returned.
            if (((object) instance) == null) {
                DictLevel created = new DictLevel();
                ProtoReader.NoteObject((object) created, source);
                instance = created;
            }
            return instance;
        }
        #endregion		
    }
}
