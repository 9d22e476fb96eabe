/*
 * Encodes a DictMineralEnemy as protobuf: six integer fields numbered 1 to 6, each written as a
 * varint only when non-zero, followed by any extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static void Write(DictMineralEnemy instance, ProtoWriter dest)
        {
            // Because of the exact-type test, a Com.Cyvenex.H1.DbModel.DictMineralEnemy, which
            // derives from this class, throws here. Only a plain Communication.DictMineralEnemy is
            // written.
            if (((object) instance).GetType() != typeof(DictMineralEnemy)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(DictMineralEnemy), ((object) instance).GetType());
            }
	        int val = (int) instance.MEId;
            if (val != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
	        int val2 = (int) instance.MId;
            if (val2 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val2, dest);
            }
	        int val3 = (int) instance.MNNum;
            if (val3 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val3, dest);
            }
	        int val4 = (int) instance.CId;
            if (val4 != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val4, dest);
            }
	        // PMinLev and PMaxLev are written independently. Either one at 0 is left out, so a
	        // reader sees only the non-zero one.
	        int val5 = (int) instance.PMinLev;
            if (val5 != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val5, dest);
            }
	        int val6 = (int) instance.PMaxLev;
            if (val6 != 0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val6, dest);
            }
            // Extension data kept from an earlier read follows field 6.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        #endregion		
    }
}
