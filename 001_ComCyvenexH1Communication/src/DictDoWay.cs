/*
 * Defines a protobuf-net message with ints at tags 1 and 3 and strings at tags 2 and 4, each
 * exposed through a property that simply stores the value. Tags, not declaration order, fix the
 * wire layout; defaults of 0 and "" are not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictDoWay")]
	public class DictDoWay : IExtensible
	{
		private int _DoWayId;

		/// <summary>
		/// Starts as "" to match DefaultValue(""), so Name is empty, not null, when tag 2 is
		/// absent.
		/// </summary>
		private string _Name = "";

		private int _Type;

		private string _StaticName = "";

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "DoWayId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int DoWayId
		{
			get
			{
				return this._DoWayId;
			}
			set
			{
				this._DoWayId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "Type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				this._Type = value;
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

		/// <summary>
		/// Unknown tags are held here so they survive round trips.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
