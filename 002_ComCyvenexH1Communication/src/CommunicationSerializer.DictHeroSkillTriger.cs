/*
 * Decodes a protobuf-encoded DictHeroSkillTriger message into an object, one field at a time. The
 * caller may pass an existing instance to merge into, or null. With null, the object is made when
 * the first field arrives or, if the message holds no fields, after the loop, so a non-null result
 * always comes back. Field numbers 1 to 5 map to fixed properties, and any other number is kept on
 * the object as extension data instead of being dropped.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static DictHeroSkillTriger Read(DictHeroSkillTriger instance, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 once the message or group ends, which stops the loop. Each
            // case's continue jumps back here for the next header, because continue inside a
            // switch applies to the enclosing while.
            while ((field = source.ReadFieldHeader() ) > 0)
                switch (field)
                {
                    case 1:
                         {
                            // Creation waits until a field arrives, and NoteObject registers the
                            // new object with the reader before any property is set. Later fields
                            // reuse that object.
                            if (((object) instance) == null) {
                                DictHeroSkillTriger created = new DictHeroSkillTriger();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.HSTId = value;
                            continue;
                        }
                    case 2:
                         {
                            if (((object) instance) == null) {
                                DictHeroSkillTriger created = new DictHeroSkillTriger();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.HSId = value;
                            continue;
                        }
                    case 3:
                         {
                            if (((object) instance) == null) {
                                DictHeroSkillTriger created = new DictHeroSkillTriger();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.STId = value;
                            continue;
                        }
                    case 4:
                         {
                            if (((object) instance) == null) {
                                DictHeroSkillTriger created = new DictHeroSkillTriger();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Field 4 is a 32-bit float read as four fixed bytes, unlike the
                            // varint integers of fields 1 to 3.
                            float value = source.ReadSingle();
                             instance.TigerNum = value;
                            continue;
                        }
                    case 5:
                         {
                            if (((object) instance) == null)
                            {
                                DictHeroSkillTriger created = new DictHeroSkillTriger();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            string value = source.ReadString();
                            // ValType is only replaced when a string was read. A missing field 5
                            // leaves ValType untouched, so when merging into an existing instance
                            // its old value survives.
                            if (value != null)
                                 instance.ValType = value;
                            continue;
                        }
                    default:
                         {
                            if (((object) instance) == null) {
                                DictHeroSkillTriger created = new DictHeroSkillTriger();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Unknown field numbers, for example a field 6 sent by a newer peer,
                            // are copied raw into the instance's extension data so they can be
                            // written out again.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            // Instance is still null here only when the stream had no fields at all, so even an
            // empty message yields a fresh object rather than null.
            if (((object) instance) == null) {
                DictHeroSkillTriger created = new DictHeroSkillTriger();
                ProtoReader.NoteObject((object) created, source);
                instance = created;
            }
            return instance;
        }
        #endregion		
    }
}
