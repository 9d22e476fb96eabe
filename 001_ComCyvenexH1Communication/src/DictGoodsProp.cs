/*
 * Holds one property row as a protobuf-net message: GPId, a GoodsId, the ints ClassId, ObjId and
 * PropId, two floats ValNum and LevelProp, and a ValType string. ClassId, ObjId, PropId, ValNum
 * and ValType use tags 3, 4, 5, 6 and 8, the same tags DictExpeditionBoxDrop gives them. Tag 2 is
 * a string there and an int here, so bytes of one do not read correctly as the other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictGoodsProp")]
   [Serializable]
   public class DictGoodsProp : IExtensible
   {
      private int _GPId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="GPId", DataFormat = DataFormat.TwosComplement)]
      public int GPId
      {
         get { return _GPId; }
         set { _GPId = value; }
      }
      private int _GoodsId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="GoodsId", DataFormat = DataFormat.TwosComplement)]
      public int GoodsId
      {
         get { return _GoodsId; }
         set { _GoodsId = value; }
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
      /// ValNum and LevelProp are separate 32-bit fixed-size floats of five bytes each when
      /// non-zero. Neither is derived from the other inside this class.
      /// </summary>
      [DefaultValue((float)0), ProtoMember(6, IsRequired = false, Name="ValNum", DataFormat = DataFormat.FixedSize)]
      public float ValNum
      {
         get { return _ValNum; }
         set { _ValNum = value; }
      }
      private float _LevelProp = (float)0;
		
      [DefaultValue((float)0), ProtoMember(7, IsRequired = false, Name="LevelProp", DataFormat = DataFormat.FixedSize)]
      public float LevelProp
      {
         get { return _LevelProp; }
         set { _LevelProp = value; }
      }
      private string _ValType = "";
		
      /// <summary>
      /// ValType is free text carried beside ValNum. The class does not interpret it, so any value
      /// set is written unchanged.
      /// </summary>
      [DefaultValue(""), ProtoMember(8, IsRequired = false, Name="ValType", DataFormat = DataFormat.Default)]
      public string ValType
      {
         get { return _ValType; }
         set { _ValType = value; }
      }
      /// <summary>
      /// Unknown tags, such as a field 9 from a newer writer, are stored here and written back
      /// unchanged.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
