/*
 * Holds one row of six values as a protobuf-net message: FTP, CareerId, the pair PropId and
 * ToPropId, a float ValNum and a ValType string. Each property only forwards to its backing field,
 * so no conversion or validation happens on get or set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictFightTransformProp")]
   [Serializable]
   public class DictFightTransformProp : IExtensible
   {
      private int _FTP = (int)0;
		
      /// <summary>
      /// TwosComplement writes a plain varint. A negative FTP therefore takes ten bytes on the
      /// wire, while values from 1 to 127 take one.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="FTP", DataFormat = DataFormat.TwosComplement)]
      public int FTP
      {
         get { return _FTP; }
         set { _FTP = value; }
      }
      private int _CareerId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="CareerId", DataFormat = DataFormat.TwosComplement)]
      public int CareerId
      {
         get { return _CareerId; }
         set { _CareerId = value; }
      }
      private int _PropId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="PropId", DataFormat = DataFormat.TwosComplement)]
      public int PropId
      {
         get { return _PropId; }
         set { _PropId = value; }
      }
      private int _ToPropId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(4, IsRequired = false, Name="ToPropId", DataFormat = DataFormat.TwosComplement)]
      public int ToPropId
      {
         get { return _ToPropId; }
         set { _ToPropId = value; }
      }
      private float _ValNum = (float)0;
		
      /// <summary>
      /// Tag numbers, not property names, identify members on the wire. If the 5 here were changed,
      /// existing data would go to the extension object and ValNum would load as 0.
      /// </summary>
      [DefaultValue((float)0), ProtoMember(5, IsRequired = false, Name="ValNum", DataFormat = DataFormat.FixedSize)]
      public float ValNum
      {
         get { return _ValNum; }
         set { _ValNum = value; }
      }
      private string _ValType = "";
		
      [DefaultValue(""), ProtoMember(6, IsRequired = false, Name="ValType", DataFormat = DataFormat.Default)]
      public string ValType
      {
         get { return _ValType; }
         set { _ValType = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
