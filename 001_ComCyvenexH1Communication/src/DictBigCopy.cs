/*
 * Defines one DictBigCopy row as a protobuf-net contract: an integer key, class and property
 * identifiers, a display name, a battle limit, an ordering number and a background string. The
 * class holds data only. The tag on each ProtoMember is what reader and writer must agree on, so
 * renumbering a member breaks the reading of previously written data.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	//声明使用proto2语法
	[Serializable, ProtoContract(Name = @"DictBigCopy")]
	public class DictBigCopy : IExtensible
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
		private int _CopyClassId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"CopyClassId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int CopyClassId
		{
			get { return _CopyClassId; }
			set { _CopyClassId = value; }
		}
        //声明属性,类型为int32,唯一标记号为3,格式为TwosComplement
		private int _CopyPropId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"CopyPropId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int CopyPropId
		{
			get { return _CopyPropId; }
			set { _CopyPropId = value; }
		}
        //声明属性,类型为string,唯一标记号为4
		private string _BigCopyName = "";
		/// <summary>
		/// BigCopyName is UTF-8 after a length prefix, so the byte count, not the character count,
		/// sets its size on the wire.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"BigCopyName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BigCopyName
		{
			get { return _BigCopyName; }
			set { _BigCopyName = value; }
		}
        //声明属性,类型为int32,唯一标记号为5,格式为TwosComplement
		private int _BattleLimit = default(int);
		/// <summary>
		/// A BattleLimit of 0 equals the default and is not written, so zero and absent read back
		/// the same.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"BattleLimit", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int BattleLimit
		{
			get { return _BattleLimit; }
			set { _BattleLimit = value; }
		}
        //声明属性,类型为int32,唯一标记号为6,格式为TwosComplement
		private int _OrderId = default(int);
		/// <summary>
		/// OrderId is stored as given; nothing in this class sorts rows or checks that values are
		/// unique.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"OrderId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int OrderId
		{
			get { return _OrderId; }
			set { _OrderId = value; }
		}
        //声明属性,类型为string,唯一标记号为7
		private string _Background = "";
		/// <summary>
		/// Background starts empty; an empty value is skipped when writing and reads back as empty.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"Background", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Background
		{
			get { return _Background; }
			set { _Background = value; }
		}
     
        //扩展类
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
