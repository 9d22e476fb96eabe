/*
 * Holds one DictBoxDrop45 row as a protobuf-net contract: a BDId key, a BDRId value, class,
 * property and object identifiers, an integer count and a pair of integer odds. Here PropId is tag
 * 4 and ObjId is tag 5, whereas DictBoxDrop gives ObjId the lower number. The tags decide the
 * layout, so data from one of these types cannot be read as the other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	//声明使用proto2语法
	[Serializable, ProtoContract(Name = @"DictBoxDrop45")]
	public class DictBoxDrop45 : IExtensible
	{
        //扩展类型签名
		private IExtension extensionObject;

        //声明属性,类型为int32,唯一标记号为1,格式为TwosComplement
		private int _BDId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"BDId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BDId
		{
			get { return _BDId; }
			set { _BDId = value; }
		}
        //声明属性,类型为int32,唯一标记号为2,格式为TwosComplement
		private int _BDRId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"BDRId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BDRId
		{
			get { return _BDRId; }
			set { _BDRId = value; }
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
		private int _PropId = default(int);
		/// <summary>
		/// PropId takes tag 4, so its key byte is 0x20; ObjId at tag 5 uses 0x28.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"PropId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}
        //声明属性,类型为int32,唯一标记号为5,格式为TwosComplement
		private int _ObjId = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
        //声明属性,类型为int32,唯一标记号为6,格式为TwosComplement
		private int _Num = default(int);
		/// <summary>
		/// Num is a plain int. Zero is the default and is not written, and a negative count would
		/// take ten bytes as a TwosComplement varint.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"Num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Num
		{
			get { return _Num; }
			set { _Num = value; }
		}
        //声明属性,类型为int32,唯一标记号为7,格式为TwosComplement
		private int _MinChargeOdd = default(int);
		/// <summary>
		/// MinChargeOdd and MaxChargeOdd are stored separately with no comparison between them, so
		/// any pair is written as assigned.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"MinChargeOdd", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MinChargeOdd
		{
			get { return _MinChargeOdd; }
			set { _MinChargeOdd = value; }
		}
        //声明属性,类型为int32,唯一标记号为8,格式为TwosComplement
		private int _MaxChargeOdd = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"MaxChargeOdd", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MaxChargeOdd
		{
			get { return _MaxChargeOdd; }
			set { _MaxChargeOdd = value; }
		}
     
        //扩展类
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
