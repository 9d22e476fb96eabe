/*
 * Models a protobuf-net message of four optional int fields at tags 1 to 4, each exposed through a
 * property that stores any value without checks; zero is the default and is never written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyFirstDrop")]
	public class DictCopyFirstDrop : IExtensible
	{
		/// <summary>
		/// With all four fields at 0 the message serializes to zero bytes, and decoding zero bytes
		/// yields the same all-zero instance.
		/// </summary>
		private int _CFDId;

		private int _CId;

		private int _CEId;

		private int _GoodsId;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CFDId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CFDId
		{
			get
			{
				return this._CFDId;
			}
			set
			{
				this._CFDId = value;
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "CEId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "GoodsId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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
		/// Returns the unknown-field store, creating it only when createIfMissing is true.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
