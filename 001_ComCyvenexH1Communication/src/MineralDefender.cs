/*
 * Describes one defender entry: heroIcon and playerLev integers, playerName and fromGuild strings,
 * an InstPlayerLookDefender, a PlayerFightingObj, and two float values, alreadyProductNum and
 * myProductSpeed. MineralInfo keeps a list of these. Integers at 0, empty strings, null objects
 * and floats at 0 are all left off the wire, so a reader cannot tell a zero value from one that
 * was never set.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="MineralDefender")]
	public  class MineralDefender : IExtensible
	{
		private int _heroIcon = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="heroIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int heroIcon
		{
			get { return _heroIcon; }
			set { _heroIcon = value; }
		}
		private int _playerLev = 0;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int playerLev
		{
			get { return _playerLev; }
			set { _playerLev = value; }
		}
		/// <summary>
		/// Strings start empty rather than null, matching DefaultValue(""), so a reader that gets
		/// no field 3 still has a non-null name. A null assigned by a caller is also not written.
		/// </summary>
		private string _playerName = "";

		[DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private string _fromGuild = "";

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="fromGuild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string fromGuild
		{
			get { return _fromGuild; }
			set { _fromGuild = value; }
		}
		private InstPlayerLookDefender _defenders = null;

		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public InstPlayerLookDefender defenders
		{
			get { return _defenders; }
			set { _defenders = value; }
		}
		/// <summary>
		/// defenderFightObj nests a PlayerFightingObj, which itself holds a HeroInfo list, so this
		/// one entry can carry a full set of heroes.
		/// </summary>
		private PlayerFightingObj _defenderFightObj = null;

		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="defenderFightObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerFightingObj defenderFightObj
		{
			get { return _defenderFightObj; }
			set { _defenderFightObj = value; }
		}
		/// <summary>
		/// Both floats are FixedSize and take four bytes each when they are non-zero.
		/// </summary>
		private float _alreadyProductNum = (float)0;

		[DefaultValue((float)0)]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="alreadyProductNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float alreadyProductNum
		{
			get { return _alreadyProductNum; }
			set { _alreadyProductNum = value; }
		}
		private float _myProductSpeed = (float)0;

		[DefaultValue((float)0)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="myProductSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float myProductSpeed
		{
			get { return _myProductSpeed; }
			set { _myProductSpeed = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
