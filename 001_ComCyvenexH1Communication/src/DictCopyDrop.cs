/*
 * Holds one protobuf-net message of six optional int values under tags 1 to 6, read and written
 * through public properties that only wrap private fields, plus a store for unknown tags. Each
 * member has DefaultValue(0), so protobuf-net leaves zeros off the wire and a missing tag reads
 * back as 0; a receiver cannot tell a sent zero from an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyDrop")]
	public class DictCopyDrop : IExtensible
	{
		private int _CDId;

		private int _Cid;

		private int _CEId;

		private int _GoodsId;

		private int _Rate;

		private int _IsShow;

		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement sends the int as a plain varint: 5 takes one byte after the key byte
		/// 0x08, while a negative such as -1 is sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CDId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CDId
		{
			get
			{
				return this._CDId;
			}
			set
			{
				this._CDId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Cid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int Cid
		{
			get
			{
				return this._Cid;
			}
			set
			{
				this._Cid = value;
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

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "Rate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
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

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "IsShow", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int IsShow
		{
			get
			{
				return this._IsShow;
			}
			set
			{
				this._IsShow = value;
			}
		}

		/// <summary>
		/// Unknown tags met during deserialization are kept in this object and written back on
		/// reserialization; the object is created only when createIfMissing is true.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
