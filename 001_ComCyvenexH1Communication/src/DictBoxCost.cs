/*
 * Describes one DictBoxCost row as a protobuf-net contract: two integer keys, class, object and
 * property identifiers, a float amount with a float upper amount, and a type string. Every
 * property simply stores its value. ProtoMember tags 1 to 8 fix the identity of the fields on the
 * wire, so reordering the declarations changes nothing but renumbering breaks compatibility.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	//声明使用proto2语法
	[Serializable, ProtoContract(Name = @"DictBoxCost")]
	public class DictBoxCost : IExtensible
	{
        //扩展类型签名
		private IExtension extensionObject;

        //声明属性,类型为int32,唯一标记号为1,格式为TwosComplement
		private int _BCId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"BCId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}
        //声明属性,类型为int32,唯一标记号为2,格式为TwosComplement
		private int _BTId = default(int);
		/// <summary>
		/// BTId is a separate int from BCId; the class keeps both without relating them.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}
        //声明属性,类型为int32,唯一标记号为3,格式为TwosComplement
		private int _ClassId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}
        //声明属性,类型为int32,唯一标记号为4,格式为TwosComplement
		private int _ObjId = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
        //声明属性,类型为int32,唯一标记号为5,格式为TwosComplement
		private int _PropId = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}
        //声明属性,类型为float,唯一标记号为6
		private float _ValNum = default(float);
		/// <summary>
		/// ValNum and ValMaxNum are independent floats. Nothing compares them, so a ValMaxNum below
		/// ValNum is serialized as given.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}
        //声明属性,类型为float,唯一标记号为7
		private float _ValMaxNum = default(float);
		/// <summary>
		/// Tag 7 as fixed32 uses key 0x3D, and a value of 10.0 follows as 00 00 20 41.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"ValMaxNum", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float ValMaxNum
		{
			get { return _ValMaxNum; }
			set { _ValMaxNum = value; }
		}
        //声明属性,类型为string,唯一标记号为8
		private string _ValType = "";
		/// <summary>
		/// ValType defaults to empty, and an empty string is not written.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"ValType", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}
     
        //扩展类
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
