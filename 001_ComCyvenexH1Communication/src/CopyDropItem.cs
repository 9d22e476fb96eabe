/*
 * Describes one dropped goods entry, with goodsId and goodsNum, as a protobuf message.
 * JumpCopyResult keeps a list of these in its dropGoods field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="CopyDropItem")]
	public  class CopyDropItem : IExtensible
	{
		private int _goodsId = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}
		/// <summary>
		/// With TwosComplement, a negative count is written as a ten-byte varint. 0 is not written
		/// at all because it equals the DefaultValue.
		/// </summary>
		private int _goodsNum = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="goodsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsNum
		{
			get { return _goodsNum; }
			set { _goodsNum = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
