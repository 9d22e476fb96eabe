/*
 * Models a protobuf-net message of six optional int fields at tags 1 to 6, each a property over a
 * private field that accepts any value, plus a store that keeps unrecognized tags. All defaults
 * are 0 and are omitted on write, so a fully zero instance encodes to no bytes at all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictEnemyDrop")]
	public class DictEnemyDrop : IExtensible
	{
		private int _EDId;

		private int _GoodsId;

		private int _HeroId;

		private int _HSId;

		private int _HQId;

		private int _Rate;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "EDId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int EDId
		{
			get
			{
				return this._EDId;
			}
			set
			{
				this._EDId = value;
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

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "HSId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int HSId
		{
			get
			{
				return this._HSId;
			}
			set
			{
				this._HSId = value;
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

		/// <summary>
		/// Rate uses key byte 0x30 and a varint: 100 is one byte, 1000 is two, -1 is ten, and 0 is
		/// skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "Rate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				this._Rate = value;
			}
		}

		/// <summary>
		/// Returns the unknown-tag store; it stays null until a call with createIfMissing true
		/// creates it.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
