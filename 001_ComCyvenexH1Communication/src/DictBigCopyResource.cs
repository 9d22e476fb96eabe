/*
 * Pairs a BCId integer with a background string as a two-field protobuf-net contract. Both
 * accessors pass straight through, and unknown tags are kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	//声明使用proto2语法
	[Serializable, ProtoContract(Name = @"DictBigCopyResource")]
	public class DictBigCopyResource : IExtensible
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
        //声明属性,类型为string,唯一标记号为2
		private string _Background = "";
		/// <summary>
		/// An empty Background is the default and is skipped on write, so readers see an empty
		/// string, never a missing one.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"Background", DataFormat = DataFormat.Default)]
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
