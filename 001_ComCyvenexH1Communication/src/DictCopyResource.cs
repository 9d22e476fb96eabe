/*
 * Holds a protobuf-net message with an int at tag 1 and two strings at tags 2 and 3, each exposed
 * as a plain property; 0 and the empty string are defaults that are not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyResource")]
	public class DictCopyResource : IExtensible
	{
		private int _CId;

		/// <summary>
		/// Both string fields start as "", matching their DefaultValue, so unset strings read back
		/// empty rather than null.
		/// </summary>
		private string _Icon = "";

		private string _BigIcon = "";

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CId
		{
			get
			{
				return this._CId;
			}
			set
			{
				this._CId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Icon", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				this._Icon = value;
			}
		}

		/// <summary>
		/// The key byte for this length-prefixed string is 0x1A.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "BigIcon", DataFormat = DataFormat.Default), DefaultValue("")]
		public string BigIcon
		{
			get
			{
				return this._BigIcon;
			}
			set
			{
				this._BigIcon = value;
			}
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
