/*
 * Holds an integer Id, a FristName string and a Sex string as a three-member protobuf-net message,
 * with each property a direct wrapper over its backing field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictFristName")]
   [Serializable]
   public class DictFristName : IExtensible
   {
      private int _Id = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="Id", DataFormat = DataFormat.TwosComplement)]
      public int Id
      {
         get { return _Id; }
         set { _Id = value; }
      }
      private string _FristName = "";
		
      [DefaultValue(""), ProtoMember(2, IsRequired = false, Name="FristName", DataFormat = DataFormat.Default)]
      public string FristName
      {
         get { return _FristName; }
         set { _FristName = value; }
      }
      private string _Sex = "";
		
      /// <summary>
      /// Sex is free text rather than an enum, so no set of allowed values is enforced here.
      /// Whatever string is set is written as field 3.
      /// </summary>
      [DefaultValue(""), ProtoMember(3, IsRequired = false, Name="Sex", DataFormat = DataFormat.Default)]
      public string Sex
      {
         get { return _Sex; }
         set { _Sex = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
