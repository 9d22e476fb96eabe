/*
 * Holds one row of ten values as a protobuf-net message: integer ids, a Type string, a pair of
 * floats ValNum and ValMaxNum, a ValType string and the integer pair MinChargeOdds and
 * MaxChargeOdds. Every member is optional on the wire and is omitted when it equals its
 * DefaultValue, which also matches the field's initial value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictExpeditionBoxDrop")]
   [Serializable]
   public class DictExpeditionBoxDrop : IExtensible
   {
      private int _EBDId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="EBDId", DataFormat = DataFormat.TwosComplement)]
      public int EBDId
      {
         get { return _EBDId; }
         set { _EBDId = value; }
      }
      private string _Type = "";
		
      [DefaultValue(""), ProtoMember(2, IsRequired = false, Name="Type", DataFormat = DataFormat.Default)]
      public string Type
      {
         get { return _Type; }
         set { _Type = value; }
      }
      private int _ClassId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="ClassId", DataFormat = DataFormat.TwosComplement)]
      public int ClassId
      {
         get { return _ClassId; }
         set { _ClassId = value; }
      }
      private int _ObjId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(4, IsRequired = false, Name="ObjId", DataFormat = DataFormat.TwosComplement)]
      public int ObjId
      {
         get { return _ObjId; }
         set { _ObjId = value; }
      }
      private int _PropId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(5, IsRequired = false, Name="PropId", DataFormat = DataFormat.TwosComplement)]
      public int PropId
      {
         get { return _PropId; }
         set { _PropId = value; }
      }
      private float _ValNum = (float)0;
		
      /// <summary>
      /// FixedSize stores the float as four little-endian bytes after the key 0x35 (field 6, wire
      /// type 5). Any non-zero value therefore costs five bytes, whatever its magnitude.
      /// </summary>
      [DefaultValue((float)0), ProtoMember(6, IsRequired = false, Name="ValNum", DataFormat = DataFormat.FixedSize)]
      public float ValNum
      {
         get { return _ValNum; }
         set { _ValNum = value; }
      }
      private float _ValMaxNum = (float)0;
		
      [DefaultValue((float)0), ProtoMember(7, IsRequired = false, Name="ValMaxNum", DataFormat = DataFormat.FixedSize)]
      public float ValMaxNum
      {
         get { return _ValMaxNum; }
         set { _ValMaxNum = value; }
      }
      private string _ValType = "";
		
      [DefaultValue(""), ProtoMember(8, IsRequired = false, Name="ValType", DataFormat = DataFormat.Default)]
      public string ValType
      {
         get { return _ValType; }
         set { _ValType = value; }
      }
      /// <summary>
      /// This class does not check that MinChargeOdds is at or below MaxChargeOdds, or that ValNum
      /// is at or below ValMaxNum. Any pair of values is stored and sent exactly as set.
      /// </summary>
      private int _MinChargeOdds = (int)0;
		
      [DefaultValue((int)0), ProtoMember(9, IsRequired = false, Name="MinChargeOdds", DataFormat = DataFormat.TwosComplement)]
      public int MinChargeOdds
      {
         get { return _MinChargeOdds; }
         set { _MinChargeOdds = value; }
      }
      private int _MaxChargeOdds = (int)0;
		
      [DefaultValue((int)0), ProtoMember(10, IsRequired = false, Name="MaxChargeOdds", DataFormat = DataFormat.TwosComplement)]
      public int MaxChargeOdds
      {
         get { return _MaxChargeOdds; }
         set { _MaxChargeOdds = value; }
      }
      /// <summary>
      /// Unknown fields met while reading are kept in this object and written back on the next
      /// serialization, so a reader that lacks newer tags does not drop them. The object is created
      /// on first need when createIfMissing is true.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
