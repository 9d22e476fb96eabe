/*
 * Maps DictHeroType between objects and protobuf. Field 1 holds an integer id as a varint, and
 * fields 2 and 3 hold two strings as length-prefixed UTF-8. Write omits a zero id and any null or
 * empty string, then appends extension data. Read assigns whichever fields arrive and keeps
 * unknown ones on the instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static void Write(DictHeroType instance, ProtoWriter dest)
        {
            // This is an exact-type check, so subclasses are rejected before any field is written.
            if (((object) instance).GetType() != typeof(DictHeroType)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroType), ((object) instance).GetType());
            }
	        int val = (int) instance.HTId;
            if (val != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
	        string val2 =  instance.HTName;
            // Null and empty strings are both skipped, so after a round trip neither can be told
            // apart. The reader leaves the property as the target object had it.
            if (val2 != null && val2 != ""){
                // String fields use wire type 2: a varint byte length followed by the UTF-8 bytes.
                // Field 2's header byte is (2 << 3) | 2 = 0x12.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
	        string val3 =  instance.StaticName;
            if (val3 != null && val3 != ""){
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val3, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
		private static DictHeroType Read(DictHeroType instance, ProtoReader source)
        {
            int field;
            // Headers are read until ReadFieldHeader returns 0, and the continue within each case
            // resumes this loop.
            while ((field = source.ReadFieldHeader() ) > 0)
                switch (field)
                {
                    case 1:
                         {
                            if (((object) instance) == null) {
                                DictHeroType created = new DictHeroType();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.HTId = value;
                            continue;
                        }
                    case 2:
                         {
                            if (((object) instance) == null) {
                                DictHeroType created = new DictHeroType();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            string value = source.ReadString();
                            // The null guard means HTName is only overwritten when a string was
                            // actually read. A missing field 2 keeps the current value.
                            if (value != null)
                                 instance.HTName = value;
                            continue;
                    }
                    case 3:
                         {
                            if (((object) instance) == null) {
                                DictHeroType created = new DictHeroType();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            string value = source.ReadString();
                            if (value != null)
                                 instance.StaticName = value;
                            continue;
                        }
                    default:
                         {
                            if (((object) instance) == null) {
                                DictHeroType created = new DictHeroType();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Fields other than 1 to 3 are kept as extension data, which Write
                            // emits again after its known fields.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            // An empty message still gives back a new object, so callers never receive null.
            if (((object) instance) == null) {
                DictHeroType created = new DictHeroType();
                ProtoReader.NoteObject((object) created, source);
                instance = created;
            }
            return instance;
        }
        #endregion		
    }
}
