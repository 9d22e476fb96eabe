/*
 * Pairs an integer Id with a FamilyName string in a two-member protobuf-net message, and keeps
 * unknown fields through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictFamilyName")]
   [Serializable]
   public class DictFamilyName : IExtensible
   {
      private int _Id = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="Id", DataFormat = DataFormat.TwosComplement)]
      public int Id
      {
         get { return _Id; }
         set { _Id = value; }
      }
      private string _FamilyName = "";
		
      /// <summary>
      /// Written as the key 0x12 (field 2, length-delimited), then the UTF-8 byte length, then the
      /// bytes. A value left at its initial default is not written.
      /// </summary>
      [DefaultValue(""), ProtoMember(2, IsRequired = false, Name="FamilyName", DataFormat = DataFormat.Default)]
      public string FamilyName
      {
         get { return _FamilyName; }
         set { _FamilyName = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
