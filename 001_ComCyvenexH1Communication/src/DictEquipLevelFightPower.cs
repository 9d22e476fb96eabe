/*
 * Declares a protobuf-net message with three optional int fields at tags 1 to 3 and a float at tag
 * 4, each behind a plain property; 0 and 0f are defaults that are not serialized.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictEquipLevelFightPower")]
	public class DictEquipLevelFightPower : IExtensible
	{
		private int _ELFId;

		private int _GoodsId;

		private int _LevelId;

		private float _FightPower;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "ELFId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ELFId
		{
			get
			{
				return this._ELFId;
			}
			set
			{
				this._ELFId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "GoodsId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int GoodsId
		{
			get
			{
				return this._GoodsId;
			}
			set
			{
				this._GoodsId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "LevelId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int LevelId
		{
			get
			{
				return this._LevelId;
			}
			set
			{
				this._LevelId = value;
			}
		}

		/// <summary>
		/// FightPower is fixed32 under key byte 0x25, always four bytes, so 12.5f round-trips
		/// exactly while values beyond float precision, such as 16777217, come back rounded to
		/// 16777216.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "FightPower", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
		public float FightPower
		{
			get
			{
				return this._FightPower;
			}
			set
			{
				this._FightPower = value;
			}
		}

		/// <summary>
		/// Keeps tags not declared here so reserializing does not lose them.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
