/*
 * Holds five values, the integers EQLId, GQId, LevelNum and ExpNum and the EnchantingName text,
 * which protobuf-net reads and writes as one message; [Serializable] also lets BinaryFormatter
 * handle it. Each property is a plain wrapper over a backing field whose initial value equals its
 * DefaultValue, so a fresh instance writes an empty message. The extension object keeps fields a
 * reader does not recognise, so they survive a read and write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictEquipQualityLevel")]
   [Serializable]
   public class DictEquipQualityLevel : IExtensible
   {
      private int _EQLId = (int)0;
		
      /// <summary>
      /// Members equal to their default are skipped on write. EQLId = 5 with every other member at
      /// its initial value encodes as the two bytes 0x08 0x05, which are the key for field 1 as a
      /// varint followed by the value.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="EQLId", DataFormat = DataFormat.TwosComplement)]
      public int EQLId
      {
         get { return _EQLId; }
         set { _EQLId = value; }
      }
      private int _GQId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="GQId", DataFormat = DataFormat.TwosComplement)]
      public int GQId
      {
         get { return _GQId; }
         set { _GQId = value; }
      }
      private int _LevelNum = (int)0;
		
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="LevelNum", DataFormat = DataFormat.TwosComplement)]
      public int LevelNum
      {
         get { return _LevelNum; }
         set { _LevelNum = value; }
      }
      private int _ExpNum = (int)0;
		
      [DefaultValue((int)0), ProtoMember(4, IsRequired = false, Name="ExpNum", DataFormat = DataFormat.TwosComplement)]
      public int ExpNum
      {
         get { return _ExpNum; }
         set { _ExpNum = value; }
      }
      private string _EnchantingName = "";
		
      [DefaultValue(""), ProtoMember(5, IsRequired = false, Name="EnchantingName", DataFormat = DataFormat.Default)]
      public string EnchantingName
      {
         get { return _EnchantingName; }
         set { _EnchantingName = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
