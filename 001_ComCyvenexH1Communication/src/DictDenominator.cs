/*
 * Describes a protobuf-net message of two optional ints at tags 1 and 2 and two strings at tags 3
 * and 4, each a property over a private field with no checks. Defaults of 0 and "" are omitted
 * when writing and restored when a tag is missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictDenominator")]
	public class DictDenominator : IExtensible
	{
		private int _DDId;

		private int _DenominatorNum;

		private string _Descs = "";

		private string _StaticName = "";

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "DDId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int DDId
		{
			get
			{
				return this._DDId;
			}
			set
			{
				this._DDId = value;
			}
		}

		/// <summary>
		/// The setter accepts any int, including 0 and negatives, and 0 is also what a missing tag
		/// yields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "DenominatorNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int DenominatorNum
		{
			get
			{
				return this._DenominatorNum;
			}
			set
			{
				this._DenominatorNum = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "Descs", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Descs
		{
			get
			{
				return this._Descs;
			}
			set
			{
				this._Descs = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "StaticName", DataFormat = DataFormat.Default), DefaultValue("")]
		public string StaticName
		{
			get
			{
				return this._StaticName;
			}
			set
			{
				this._StaticName = value;
			}
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
