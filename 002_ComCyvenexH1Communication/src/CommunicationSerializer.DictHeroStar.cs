/*
 * Encodes and decodes DictHeroStar records in protobuf form. Write emits the three integer fields
 * 1 to 3 as varints and the three growth floats 4 to 6 as fixed 32-bit values, skipping any that
 * equal zero, then appends stored extension data. Read walks the field headers back into the same
 * properties. The two methods must agree on each field number and wire type, since a value written
 * under number 4 is only recognised by case 4. Zero values are never sent, so reading them back
 * leaves the target property as it was.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static void Write(DictHeroStar instance, ProtoWriter dest)
        {
            // Only an exact DictHeroStar is accepted: an instance of any subclass makes
            // ThrowUnexpectedSubtype throw before anything is written. A null instance fails even
            // earlier, on GetType.
            if (((object) instance).GetType() != typeof(DictHeroStar)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroStar), ((object) instance).GetType());
            }
	        int val = (int) instance.HSId;
            // Zero is the protobuf default and is omitted. With HSId 0 nothing is emitted for
            // field 1, and a reader merging into an existing object keeps that object's HSId.
            if (val != 0) {
                // The header byte is (field << 3) | wire type, so field 1 as Variant is 0x08. A
                // value of 300 then takes two varint bytes, while any negative int takes ten.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
	        int val2 = (int) instance.StarId;
            if (val2 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val2, dest);
            }
	        int val3 = (int) instance.HeroId;
            if (val3 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val3, dest);
            }
	        float val4 = (float) instance.GrowUpSTR;
            // The float test treats -0f as equal to 0f, so negative zero is also left out. NaN
            // compares unequal to 0f and is written.
            if (val4 != 0f) {
                // Fixed32 stores the float as four little-endian bytes. Field 4's header byte is
                // (4 << 3) | 5 = 0x25.
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val4, dest);
            }
	        float val5 = (float) instance.GrowUpAGI;
            if (val5 != 0f) {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val5, dest);
            }
	        float val6 = (float) instance.GrowUpINT;
            if (val6 != 0f) {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val6, dest);
            }
            // Extension data captured by Read's default case is emitted last, after fields 1 to 6,
            // so unknown fields survive a read-and-write round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
		private static DictHeroStar Read(DictHeroStar instance, ProtoReader source)
        {
            int field;
            // The loop ends when ReadFieldHeader returns 0. The continue inside each case returns
            // here for the next header.
            while ((field = source.ReadFieldHeader() ) > 0)
                switch (field)
                {
                    case 1:
                         {
                            // A null instance is replaced when the first field arrives, and
                            // NoteObject registers the new object with the reader before its
                            // properties are set.
                            if (((object) instance) == null) {
                                DictHeroStar created = new DictHeroStar();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.HSId = value;
                            continue;
                        }
                    case 2:
                         {
                            if (((object) instance) == null) {
                                DictHeroStar created = new DictHeroStar();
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
                                DictHeroStar created = new DictHeroStar();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.HeroId = value;
                            continue;
                        }
                    case 4:
                         {
                            if (((object) instance) == null) {
                                DictHeroStar created = new DictHeroStar();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            float value = source.ReadSingle();
                             instance.GrowUpSTR = value;
                            continue;
                        }
                    case 5:
                         {
                            if (((object) instance) == null) {
                                DictHeroStar created = new DictHeroStar();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            float value = source.ReadSingle();
                             instance.GrowUpAGI = value;
                            continue;
                        }
                    case 6:
                         {
                            if (((object) instance) == null) {
                                DictHeroStar created = new DictHeroStar();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            float value = source.ReadSingle();
                             instance.GrowUpINT = value;
                            continue;
                        }
                    default:
                         {
                            if (((object) instance) == null) {
                                DictHeroStar created = new DictHeroStar();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Any field number other than 1 to 6 is kept as raw extension data on
                            // the instance.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            // Only an empty message reaches this point with instance still null, so the method
            // never returns null.
            if (((object) instance) == null) {
                DictHeroStar created = new DictHeroStar();
                ProtoReader.NoteObject((object) created, source);
                instance = created;
            }
            return instance;
        }
        #endregion		
    }
}
