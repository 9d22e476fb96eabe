/*
 * Represents a protobuf-net message with four optional int fields and one string at tag 4, each
 * property only wrapping its private field. Zero and the empty string are the defaults and are
 * left off the wire, so an absent tag and a default value decode identically.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyLevelStory")]
	public class DictCopyLevelStory : IExtensible
	{
		private int _CLSId;

		private int _CLId;

		private int _HeroId;

		/// <summary>
		/// Starts as "" so Content is not null on a new or decoded instance unless a caller assigns
		/// null.
		/// </summary>
		private string _Content = "";

		private int _OrderNum;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CLSId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CLSId
		{
			get
			{
				return this._CLSId;
			}
			set
			{
				this._CLSId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "CLId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "HeroId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int HeroId
		{
			get
			{
				return this._HeroId;
			}
			set
			{
				this._HeroId = value;
			}
		}

		/// <summary>
		/// Length-prefixed UTF-8 under key byte 0x22; a three-letter ASCII text costs five bytes
		/// including key and length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "Content", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				this._Content = value;
			}
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "OrderNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int OrderNum
		{
			get
			{
				return this._OrderNum;
			}
			set
			{
				this._OrderNum = value;
			}
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
