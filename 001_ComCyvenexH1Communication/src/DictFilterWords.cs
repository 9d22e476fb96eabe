/*
 * Describes one word entry as a protobuf-net message: a 64-bit Id, the Name text, an integer Level
 * and two integer flags, IsChat and IsPlayerName. Members at their default are omitted on write,
 * and unknown fields are kept.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictFilterWords")]
   [Serializable]
   public class DictFilterWords : IExtensible
   {
      private long _Id = (long)0;
		
      /// <summary>
      /// Id is a long encoded as a 64-bit varint, so values above 2,147,483,647 round-trip without
      /// loss.
      /// </summary>
      [DefaultValue((long)0), ProtoMember(1, IsRequired = false, Name="Id", DataFormat = DataFormat.TwosComplement)]
      public long Id
      {
         get { return _Id; }
         set { _Id = value; }
      }
      private string _Name = "";
		
      [DefaultValue(""), ProtoMember(2, IsRequired = false, Name="Name", DataFormat = DataFormat.Default)]
      public string Name
      {
         get { return _Name; }
         set { _Name = value; }
      }
      private int _Level = (int)0;
		
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="Level", DataFormat = DataFormat.TwosComplement)]
      public int Level
      {
         get { return _Level; }
         set { _Level = value; }
      }
      private int _IsChat = (int)0;
		
      /// <summary>
      /// IsChat and IsPlayerName are plain ints, not bools. The class accepts any value, not only 0
      /// and 1, and sends it unchanged.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(4, IsRequired = false, Name="IsChat", DataFormat = DataFormat.TwosComplement)]
      public int IsChat
      {
         get { return _IsChat; }
         set { _IsChat = value; }
      }
      private int _IsPlayerName = (int)0;
		
      [DefaultValue((int)0), ProtoMember(5, IsRequired = false, Name="IsPlayerName", DataFormat = DataFormat.TwosComplement)]
      public int IsPlayerName
      {
         get { return _IsPlayerName; }
         set { _IsPlayerName = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
