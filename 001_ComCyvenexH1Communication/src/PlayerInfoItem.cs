/*
 * Summarizes a player as one protobuf message: a 64-bit PId, playerName and unionName strings, and
 * the integer fields VLId, fightPower, PLId, rank, HPId and arenaFightNum. ArenaReportItem nests
 * it at field 1. Each field is written only when it differs from its default, 0 or an empty
 * string, so a fresh object encodes to no bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="PlayerInfoItem")]
	public  class PlayerInfoItem : IExtensible
	{
		/// <summary>
		/// PId is a long while the other numbers are ints. It is written as a plain varint, so a
		/// negative value takes ten bytes.
		/// </summary>
		private long _PId = (long) 0;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue((long) 0)]
		public long PId
		{
			get { return _PId; }
			set { _PId = value; }
		}
		private string _playerName = "";

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private int _VLId = 0;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="VLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int VLId
		{
			get { return _VLId; }
			set { _VLId = value; }
		}
		private int _fightPower = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightPower
		{
			get { return _fightPower; }
			set { _fightPower = value; }
		}
		private int _PLId = 0;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="PLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int PLId
		{
			get { return _PLId; }
			set { _PLId = value; }
		}
		/// <summary>
		/// rank defaults to 0 like every other int here, so a rank of 0 is never sent and cannot be
		/// told apart from a missing rank.
		/// </summary>
		private int _rank = 0;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _HPId = 0;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="HPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int HPId
		{
			get { return _HPId; }
			set { _HPId = value; }
		}
		private int _arenaFightNum = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="arenaFightNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int arenaFightNum
		{
			get { return _arenaFightNum; }
			set { _arenaFightNum = value; }
		}
		/// <summary>
		/// unionName is field 9 and sits after arenaFightNum. Field numbers, not member order,
		/// decide the wire layout, so any new member needs an unused number.
		/// </summary>
		private string _unionName = "";

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="unionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string unionName
		{
			get { return _unionName; }
			set { _unionName = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
