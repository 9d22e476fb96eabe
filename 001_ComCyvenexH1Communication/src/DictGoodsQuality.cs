/*
 * Holds GQId, a GQName and an integer GQLevel as a three-member protobuf-net message. GQId also
 * appears as a member of DictGoods and DictEquipQualityLevel, but no code here ties them together.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictGoodsQuality")]
   [Serializable]
   public class DictGoodsQuality : IExtensible
   {
      private int _GQId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="GQId", DataFormat = DataFormat.TwosComplement)]
      public int GQId
      {
         get { return _GQId; }
         set { _GQId = value; }
      }
      private string _GQName = "";
		
      [DefaultValue(""), ProtoMember(2, IsRequired = false, Name="GQName", DataFormat = DataFormat.Default)]
      public string GQName
      {
         get { return _GQName; }
         set { _GQName = value; }
      }
      private int _GQLevel = (int)0;
		
      /// <summary>
      /// GQLevel = 0 is not written, so a reader cannot tell a zero level from an absent one; both
      /// load as 0.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="GQLevel", DataFormat = DataFormat.TwosComplement)]
      public int GQLevel
      {
         get { return _GQLevel; }
         set { _GQLevel = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
