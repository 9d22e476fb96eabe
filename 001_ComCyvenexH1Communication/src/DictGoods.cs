/*
 * Describes one item row of twelve values as a protobuf-net message. It holds the integer ids
 * GoodsId, GTId and GQId, a GoodsName, the numbers StackNum, SellPrice, CompoundPrice,
 * NeedHeroLevel, ViewLev and EnchantingExp, and the strings Voiceover and ResourceName. The
 * properties hold no logic, so ranges such as a positive StackNum are not checked. Tag numbers run
 * from 1 to 12 in declaration order and are the only identity the wire format uses.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictGoods")]
   [Serializable]
   public class DictGoods : IExtensible
   {
      private int _GoodsId = (int)0;
		
      /// <summary>
      /// GoodsId is written as field 1 with the key 0x08. GoodsId = 1001 gives the bytes 0x08 0xE9
      /// 0x07.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="GoodsId", DataFormat = DataFormat.TwosComplement)]
      public int GoodsId
      {
         get { return _GoodsId; }
         set { _GoodsId = value; }
      }
      private int _GTId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="GTId", DataFormat = DataFormat.TwosComplement)]
      public int GTId
      {
         get { return _GTId; }
         set { _GTId = value; }
      }
      private string _GoodsName = "";
		
      [DefaultValue(""), ProtoMember(3, IsRequired = false, Name="GoodsName", DataFormat = DataFormat.Default)]
      public string GoodsName
      {
         get { return _GoodsName; }
         set { _GoodsName = value; }
      }
      private int _StackNum = (int)0;
		
      /// <summary>
      /// A StackNum of 0 looks the same on the wire as one never set, because zero matches the
      /// default and is not written.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(4, IsRequired = false, Name="StackNum", DataFormat = DataFormat.TwosComplement)]
      public int StackNum
      {
         get { return _StackNum; }
         set { _StackNum = value; }
      }
      private int _SellPrice = (int)0;
		
      [DefaultValue((int)0), ProtoMember(5, IsRequired = false, Name="SellPrice", DataFormat = DataFormat.TwosComplement)]
      public int SellPrice
      {
         get { return _SellPrice; }
         set { _SellPrice = value; }
      }
      private string _Voiceover = "";
		
      [DefaultValue(""), ProtoMember(6, IsRequired = false, Name="Voiceover", DataFormat = DataFormat.Default)]
      public string Voiceover
      {
         get { return _Voiceover; }
         set { _Voiceover = value; }
      }
      private int _CompoundPrice = (int)0;
		
      [DefaultValue((int)0), ProtoMember(7, IsRequired = false, Name="CompoundPrice", DataFormat = DataFormat.TwosComplement)]
      public int CompoundPrice
      {
         get { return _CompoundPrice; }
         set { _CompoundPrice = value; }
      }
      private int _NeedHeroLevel = (int)0;
		
      [DefaultValue((int)0), ProtoMember(8, IsRequired = false, Name="NeedHeroLevel", DataFormat = DataFormat.TwosComplement)]
      public int NeedHeroLevel
      {
         get { return _NeedHeroLevel; }
         set { _NeedHeroLevel = value; }
      }
      private int _GQId = (int)0;
		
      /// <summary>
      /// GQId has the same name as members of DictGoodsQuality and DictEquipQualityLevel, but this
      /// class does not link or check the values.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(9, IsRequired = false, Name="GQId", DataFormat = DataFormat.TwosComplement)]
      public int GQId
      {
         get { return _GQId; }
         set { _GQId = value; }
      }
      private int _ViewLev = (int)0;
		
      [DefaultValue((int)0), ProtoMember(10, IsRequired = false, Name="ViewLev", DataFormat = DataFormat.TwosComplement)]
      public int ViewLev
      {
         get { return _ViewLev; }
         set { _ViewLev = value; }
      }
      /// <summary>
      /// Strings are length-prefixed UTF-8, so non-ASCII text costs more bytes than characters.
      /// ResourceName is sent as given, with no path or name check.
      /// </summary>
      private string _ResourceName = "";
		
      [DefaultValue(""), ProtoMember(11, IsRequired = false, Name="ResourceName", DataFormat = DataFormat.Default)]
      public string ResourceName
      {
         get { return _ResourceName; }
         set { _ResourceName = value; }
      }
      /// <summary>
      /// EnchantingExp uses tag 12, key 0x60, which still fits in one byte because every tag up to
      /// 15 does.
      /// </summary>
      private int _EnchantingExp = (int)0;
		
      [DefaultValue((int)0), ProtoMember(12, IsRequired = false, Name="EnchantingExp", DataFormat = DataFormat.TwosComplement)]
      public int EnchantingExp
      {
         get { return _EnchantingExp; }
         set { _EnchantingExp = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
