/*
 * Carries battleOrder, playerAddExp and addMoney integers, plus a dropGoods list of CopyDropItem
 * entries, as one protobuf message.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="JumpCopyResult")]
	public  class JumpCopyResult : IExtensible
	{
		private int _battleOrder = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="battleOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleOrder
		{
			get { return _battleOrder; }
			set { _battleOrder = value; }
		}
		/// <summary>
		/// The three integers are skipped while they are 0, so a value of 0 is sent as no bytes and
		/// decodes back to 0 from the initializer.
		/// </summary>
		private int _playerAddExp = 0;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerAddExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int playerAddExp
		{
			get { return _playerAddExp; }
			set { _playerAddExp = value; }
		}
		private int _addMoney = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="addMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addMoney
		{
			get { return _addMoney; }
			set { _addMoney = value; }
		}
		/// <summary>
		/// dropGoods has no setter. protobuf-net appends each decoded field-4 record to this list,
		/// which stays empty, not null, when no goods are sent.
		/// </summary>
		private readonly List<CopyDropItem> _dropGoods = new List<CopyDropItem>();

		[global::ProtoBuf.ProtoMember(4, Name="dropGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CopyDropItem> dropGoods
		{
			get { return _dropGoods; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
