/*
 * Holds GDId, GoodsId, EQLId and a GoodsDesc text as a four-member protobuf-net message. Each
 * member is optional, and unknown fields are kept for re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictGoodsDesc")]
   [Serializable]
   public class DictGoodsDesc : IExtensible
   {
      private int _GDId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="GDId", DataFormat = DataFormat.TwosComplement)]
      public int GDId
      {
         get { return _GDId; }
         set { _GDId = value; }
      }
      private int _GoodsId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="GoodsId", DataFormat = DataFormat.TwosComplement)]
      public int GoodsId
      {
         get { return _GoodsId; }
         set { _GoodsId = value; }
      }
      private int _EQLId = (int)0;
		
      /// <summary>
      /// EQLId has the same name as the first member of DictEquipQualityLevel, but here it is a
      /// plain int with no reference or lookup.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="EQLId", DataFormat = DataFormat.TwosComplement)]
      public int EQLId
      {
         get { return _EQLId; }
         set { _EQLId = value; }
      }
      private string _GoodsDesc = "";
		
      /// <summary>
      /// GoodsDesc = "Sword" is written as 0x22 0x05 followed by the five ASCII bytes, where 0x22
      /// is field 4, length-delimited. The text is stored exactly as set.
      /// </summary>
      [DefaultValue(""), ProtoMember(4, IsRequired = false, Name="GoodsDesc", DataFormat = DataFormat.Default)]
      public string GoodsDesc
      {
         get { return _GoodsDesc; }
         set { _GoodsDesc = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
