/*
 * Holds one rule row as a protobuf-net message: GCRId, a GoodsId, a NeedGoodsId and a NeedNum
 * count. All are optional ints, written only when non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictGoodsCompoundRule")]
   [Serializable]
   public class DictGoodsCompoundRule : IExtensible
   {
      private int _GCRId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="GCRId", DataFormat = DataFormat.TwosComplement)]
      public int GCRId
      {
         get { return _GCRId; }
         set { _GCRId = value; }
      }
      private int _GoodsId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="GoodsId", DataFormat = DataFormat.TwosComplement)]
      public int GoodsId
      {
         get { return _GoodsId; }
         set { _GoodsId = value; }
      }
      private int _NeedGoodsId = (int)0;
		
      /// <summary>
      /// GoodsId and NeedGoodsId are separate fields, so nothing here stops both from holding the
      /// same id. This class also enforces no uniqueness across rows.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="NeedGoodsId", DataFormat = DataFormat.TwosComplement)]
      public int NeedGoodsId
      {
         get { return _NeedGoodsId; }
         set { _NeedGoodsId = value; }
      }
      private int _NeedNum = (int)0;
		
      /// <summary>
      /// A negative NeedNum is accepted and costs ten varint bytes.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(4, IsRequired = false, Name="NeedNum", DataFormat = DataFormat.TwosComplement)]
      public int NeedNum
      {
         get { return _NeedNum; }
         set { _NeedNum = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
