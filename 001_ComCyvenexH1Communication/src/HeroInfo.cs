/*
 * Describes one hero for a fight: an InstPlayerHero, its InstHeroEquip and InstHeroSkill lists,
 * and two float values, spareHP and sparePower. PlayerFightingObj holds a list of these.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="HeroInfo")]
	public  class HeroInfo : IExtensible
	{
		/// <summary>
		/// Despite the plural name, this holds one InstPlayerHero, not a list.
		/// </summary>
		private InstPlayerHero _instPlayerHeros = null;

		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="instPlayerHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public InstPlayerHero instPlayerHeros
		{
			get { return _instPlayerHeros; }
			set { _instPlayerHeros = value; }
		}
		/// <summary>
		/// Both lists are created with the object and exposed only by getter. Decoding appends to
		/// them, and an empty list is not written.
		/// </summary>
		private readonly List<InstHeroEquip> _instHeroEquips = new List<InstHeroEquip>();

		[global::ProtoBuf.ProtoMember(2, Name="instHeroEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<InstHeroEquip> instHeroEquips
		{
			get { return _instHeroEquips; }
		}
		private readonly List<InstHeroSkill> _instHeroSkills = new List<InstHeroSkill>();

		[global::ProtoBuf.ProtoMember(3, Name="instHeroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<InstHeroSkill> instHeroSkills
		{
			get { return _instHeroSkills; }
		}
		/// <summary>
		/// FixedSize stores each float as four bytes whatever its value. 0 is skipped because it
		/// matches DefaultValue, so a value of 0 and an absent field read back the same.
		/// </summary>
		private float _spareHP = (float)0;

		[DefaultValue((float)0)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="spareHP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float spareHP
		{
			get { return _spareHP; }
			set { _spareHP = value; }
		}
		private float _sparePower = (float)0;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="sparePower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue((float)0)]
		public float sparePower
		{
			get { return _sparePower; }
			set { _sparePower = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
