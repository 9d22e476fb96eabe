/*
 * Serialises and deserialises DictHeroStarLevelFightPower, a record of four 32-bit integers sent
 * under protobuf field numbers 1 to 4, all as varints. Write checks the exact runtime type, writes
 * each non-zero property in field order and then any extension data. Read loops over incoming
 * field headers, creates the object lazily if the caller passed null, assigns each known field and
 * stores unknown ones as extension data. A zero is never put on the wire, so after a round trip a
 * zero property holds whatever value the reading side's object already had.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static void Write(DictHeroStarLevelFightPower instance, ProtoWriter dest)
        {
            // Any subclass instance throws here, before a single byte is written.
            if (((object) instance).GetType() != typeof(DictHeroStarLevelFightPower)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroStarLevelFightPower), ((object) instance).GetType());
            }
	        int val = (int) instance.HSLFId;
            // Example: with HSLFId 0, StarId 3, LevelId 0 and FightPower 1200, only fields 2 and 4
            // are written. Field 2 is the bytes 0x10 0x03, and field 4 is the header 0x20 followed
            // by the two-byte varint 0xB0 0x09.
            if (val != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
	        int val2 = (int) instance.StarId;
            if (val2 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val2, dest);
            }
	        int val3 = (int) instance.LevelId;
            if (val3 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val3, dest);
            }
	        int val4 = (int) instance.FightPower;
            // FightPower goes through WriteInt32 like the ids, so a negative value would take ten
            // bytes on the wire.
            if (val4 != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val4, dest);
            }
            // Extension fields collected by Read are written after the four known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
		private static DictHeroStarLevelFightPower Read(DictHeroStarLevelFightPower instance, ProtoReader source)
        {
            int field;
            // A zero header marks the end of the message. Each case's continue loops back here to
            // fetch the next header.
            while ((field = source.ReadFieldHeader() ) > 0)
                switch (field)
                {
                    case 1:
                         {
                            // The first field read into a null instance creates the object and
                            // registers it through NoteObject before the assignment. Later fields
                            // reuse that object.
                            if (((object) instance) == null) {
                                DictHeroStarLevelFightPower created = new DictHeroStarLevelFightPower();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.HSLFId = value;
                            continue;
                        }
                    case 2:
                         {
                            if (((object) instance) == null) {
                                DictHeroStarLevelFightPower created = new DictHeroStarLevelFightPower();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.StarId = value;
                            continue;
                        }
                    case 3:
                         {
                            if (((object) instance) == null) {
                                DictHeroStarLevelFightPower created = new DictHeroStarLevelFightPower();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.LevelId = value;
                            continue;
                        }
                    case 4:
                         {
                            if (((object) instance) == null) {
                                DictHeroStarLevelFightPower created = new DictHeroStarLevelFightPower();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // ReadInt32 decodes the varint that WriteInt32 produced, so 1200 sent
                            // as 0xB0 0x09 comes back as 1200.
                            int value = source.ReadInt32();
                             instance.FightPower = value;
                            continue;
                        }
                    default:
                         {
                            if (((object) instance) == null) {
                                DictHeroStarLevelFightPower created = new DictHeroStarLevelFightPower();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Any field number other than 1 to 4 is preserved as extension data
                            // rather than discarded.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            // An input with no fields still produces a new, registered object instead of null.
            if (((object) instance) == null) {
                DictHeroStarLevelFightPower created = new DictHeroStarLevelFightPower();
                ProtoReader.NoteObject((object) created, source);
                instance = created;
            }
            return instance;
        }
        #endregion		
    }
}
