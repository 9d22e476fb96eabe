/*
 * Holds a heroId and a goodsNum as a two-field protobuf message. Both ints are varints that are
 * skipped while they are 0, the same value the initializers set, so an absent field reads back as
 * 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="AddExpToHeroItem")]
	public  class AddExpToHeroItem : IExtensible
	{
		private int _heroId = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		private int _goodsNum = 0;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="goodsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int goodsNum
		{
			get { return _goodsNum; }
			set { _goodsNum = value; }
		}
		IExtension extensionObject;
		/// <summary>
		/// protobuf-net keeps fields with unknown numbers in extensionObject, creating it only when
		/// createIfMissing is true, so they are written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
