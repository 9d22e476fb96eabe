/*
 * Groups a list of HeroInfo entries with one InstPlayer. ArenaReport uses it for both AttackObject
 * and AttackedObject, and MineralDefender uses it for defenderFightObj.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="PlayerFightingObj")]
	public  class PlayerFightingObj : IExtensible
	{
		private readonly List<HeroInfo> _heroInfos = new List<HeroInfo>();

		[global::ProtoBuf.ProtoMember(1, Name="heroInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<HeroInfo> heroInfos
		{
			get { return _heroInfos; }
		}
		/// <summary>
		/// Despite its plural name, instPlayers holds a single InstPlayer, and it stays null when
		/// field 2 is absent.
		/// </summary>
		private InstPlayer _instPlayers = null;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="instPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public InstPlayer instPlayers
		{
			get { return _instPlayers; }
			set { _instPlayers = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
