/*
 * Carries one protobuf-net message with eight int fields, a bool at tag 7 and a float at tag 10,
 * each exposed as a property over a private field and keyed by its tag number rather than its
 * name. All members are optional and default to 0, false or 0f, so those values are never written
 * and absent tags decode to them. The tag numbers are the wire contract: renaming a property keeps
 * the encoding unchanged, while renumbering changes it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyEnemy")]
	public class DictCopyEnemy : IExtensible
	{
		private int _CEId;

		private int _CLId;

		private int _HeroId;

		private int _HeroStarId;

		private int _HQId;

		private int _HeroLev;

		private bool _IsBoss;

		private int _BattleOrder;

		private int _DropMoney;

		private float _HQInfluence;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CEId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CEId
		{
			get
			{
				return this._CEId;
			}
			set
			{
				this._CEId = value;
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

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "HeroStarId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int HeroStarId
		{
			get
			{
				return this._HeroStarId;
			}
			set
			{
				this._HeroStarId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "HQId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int HQId
		{
			get
			{
				return this._HQId;
			}
			set
			{
				this._HQId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "HeroLev", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int HeroLev
		{
			get
			{
				return this._HeroLev;
			}
			set
			{
				this._HeroLev = value;
			}
		}

		/// <summary>
		/// IsBoss travels as a varint of 0 or 1; only true is written, as key byte 0x38 followed by
		/// 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "IsBoss", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool IsBoss
		{
			get
			{
				return this._IsBoss;
			}
			set
			{
				this._IsBoss = value;
			}
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "BattleOrder", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int BattleOrder
		{
			get
			{
				return this._BattleOrder;
			}
			set
			{
				this._BattleOrder = value;
			}
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "DropMoney", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int DropMoney
		{
			get
			{
				return this._DropMoney;
			}
			set
			{
				this._DropMoney = value;
			}
		}

		/// <summary>
		/// FixedSize stores the float as four little-endian bytes after key byte 0x55, so 0.5f and
		/// 1000f cost the same five bytes; 0f itself is skipped because it equals the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "HQInfluence", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
		public float HQInfluence
		{
			get
			{
				return this._HQInfluence;
			}
			set
			{
				this._HQInfluence = value;
			}
		}

		/// <summary>
		/// Lets protobuf-net keep tags this class does not declare, such as a tag 11 sent by a
		/// peer, so they survive a read-then-write round trip.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
