/*
 * Maps one protobuf-net message of four optional ints at tags 1 to 4 and a string at tag 5, each
 * behind a property that simply stores the value. Ints default to 0 and the string to the empty
 * string, and values equal to those defaults are not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyLev")]
	public class DictCopyLev : IExtensible
	{
		private int _CLId;

		private int _CId;

		private int _BattleTime;

		private int _OrderId;

		/// <summary>
		/// Initialized to "" to match DefaultValue(""), so an instance decoded without tag 5 reads
		/// as empty rather than null.
		/// </summary>
		private string _Background = "";

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CLId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CLId
		{
			get
			{
				return this._CLId;
			}
			set
			{
				this._CLId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "CId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "BattleTime", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int BattleTime
		{
			get
			{
				return this._BattleTime;
			}
			set
			{
				this._BattleTime = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "OrderId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				this._OrderId = value;
			}
		}

		/// <summary>
		/// Strings go length-prefixed as UTF-8: "ab" becomes key byte 0x2A, length byte 0x02, then
		/// two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "Background", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Background
		{
			get
			{
				return this._Background;
			}
			set
			{
				this._Background = value;
			}
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
