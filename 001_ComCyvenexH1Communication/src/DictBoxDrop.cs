/*
 * Describes one DictBoxDrop row as a protobuf-net contract: BDId and BTId keys, a BGTId value,
 * class, object and property identifiers, a float range with a type string, and two pairs of
 * integer odds. It has no behavior beyond storing values. Tags 1 to 13 carry the fields, and each
 * fits in a single key byte because a protobuf key stays one byte up to tag 15. Unknown tags from
 * another writer are held in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	//声明使用proto2语法
	[Serializable, ProtoContract(Name = @"DictBoxDrop")]
	public class DictBoxDrop : IExtensible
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
		private int _BTId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}
        //声明属性,类型为int32,唯一标记号为3,格式为TwosComplement
		private int _BGTId = default(int);
		/// <summary>
		/// BGTId is serialized like the other ints, as a varint that is omitted when 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"BGTId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BGTId
		{
			get { return _BGTId; }
			set { _BGTId = value; }
		}
        //声明属性,类型为int32,唯一标记号为4,格式为TwosComplement
		private int _ClassId = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"ClassId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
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
		private int _PropId = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"PropId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}
        //声明属性,类型为float,唯一标记号为7
		private float _ValNum = default(float);
		/// <summary>
		/// ValNum and ValMaxNum are stored as separate four-byte floats with no check between them.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"ValNum", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}
        //声明属性,类型为float,唯一标记号为8
		private float _ValMaxNum = default(float);
		[ProtoMember(8, IsRequired = false, Name=@"ValMaxNum", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float ValMaxNum
		{
			get { return _ValMaxNum; }
			set { _ValMaxNum = value; }
		}
        //声明属性,类型为string,唯一标记号为9
		private string _ValType = "";
		/// <summary>
		/// ValType is a length-delimited string at key 0x4A, and it is omitted when empty.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name=@"ValType", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}
        //声明属性,类型为int32,唯一标记号为10,格式为TwosComplement
		private int _MinChargeOdds = default(int);
		/// <summary>
		/// The odds are ints at tags 10 to 13. A value of 100 writes key 0x50 followed by the
		/// single byte 0x64. A value of 0 is the default and is left off.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name=@"MinChargeOdds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MinChargeOdds
		{
			get { return _MinChargeOdds; }
			set { _MinChargeOdds = value; }
		}
        //声明属性,类型为int32,唯一标记号为11,格式为TwosComplement
		private int _MaxChargeOdds = default(int);
		/// <summary>
		/// MinChargeOdds and MaxChargeOdds, like the Ten pair below, are set independently, so
		/// either ordering of the two bounds is kept as assigned.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name=@"MaxChargeOdds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MaxChargeOdds
		{
			get { return _MaxChargeOdds; }
			set { _MaxChargeOdds = value; }
		}
        //声明属性,类型为int32,唯一标记号为12,格式为TwosComplement
		private int _MinTenOdds = default(int);
		[ProtoMember(12, IsRequired = false, Name=@"MinTenOdds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MinTenOdds
		{
			get { return _MinTenOdds; }
			set { _MinTenOdds = value; }
		}
        //声明属性,类型为int32,唯一标记号为13,格式为TwosComplement
		private int _MaxTenOdds = default(int);
		/// <summary>
		/// Tag 13 uses key 0x68. Adding a member at tag 16 or above would need a two-byte key.
		/// </summary>
		[ProtoMember(13, IsRequired = false, Name=@"MaxTenOdds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MaxTenOdds
		{
			get { return _MaxTenOdds; }
			set { _MaxTenOdds = value; }
		}
     
        //扩展类
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
