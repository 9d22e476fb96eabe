/*
 * Holds one DictBigCopyLimit row as a protobuf-net contract: its own BCLId key, a BCId value,
 * class, object and property identifiers, and a float amount. All members are plain accessors.
 * ProtoMember tags 1 to 6 set the wire layout, and unknown tags go to the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	//声明使用proto2语法
	[Serializable, ProtoContract(Name = @"DictBigCopyLimit")]
	public class DictBigCopyLimit : IExtensible
	{
        //扩展类型签名
		private IExtension extensionObject;

        //声明属性,类型为int32,唯一标记号为1,格式为TwosComplement
		private int _BCLId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"BCLId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BCLId
		{
			get { return _BCLId; }
			set { _BCLId = value; }
		}
        //声明属性,类型为int32,唯一标记号为2,格式为TwosComplement
		private int _BCId = default(int);
		/// <summary>
		/// BCId here is only a stored int; nothing in this class looks it up or checks it against
		/// another record.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"BCId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}
        //声明属性,类型为int32,唯一标记号为3,格式为TwosComplement
		private int _ClassId = default(int);
		/// <summary>
		/// Each identifier is a varint, and 0 is the default and is not written, so a row with
		/// ClassId 0 carries no bytes for it.
		/// </summary>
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
		/// The float goes out as four fixed bytes. For example, 2.5 is written after key 0x35 as 00
		/// 00 20 40.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}
     
        //扩展类
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
