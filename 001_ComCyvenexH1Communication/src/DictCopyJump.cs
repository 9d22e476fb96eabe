/*
 * Declares a protobuf-net message of four optional int fields at tags 1 to 4 behind plain get/set
 * properties, with default 0 and a store for unrecognized tags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyJump")]
	public class DictCopyJump : IExtensible
	{
		private int _DCJId;

		private int _CId;

		private int _GoodsId;

		private int _GoodsNum;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "DCJId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int DCJId
		{
			get
			{
				return this._DCJId;
			}
			set
			{
				this._DCJId = value;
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "GoodsId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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

		/// <summary>
		/// GoodsNum is a varint like the others: 1 costs one byte after key 0x20, 200 costs two,
		/// and 0 is omitted entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "GoodsNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int GoodsNum
		{
			get
			{
				return this._GoodsNum;
			}
			set
			{
				this._GoodsNum = value;
			}
		}

		/// <summary>
		/// Unrecognized tags from a peer are kept in this lazily created store so reserializing
		/// does not drop them.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
