/*
 * Reports one result as ClassId, ObjId and valNum integers, plus an optional InstPlayerHero and
 * its InstHeroSkill list. Unlike ExpeditionBoxResult there is no propId, so valNum sits at field
 * 3, hero at 4 and heroSkills at 5.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="GambleResult")]
	public  class GambleResult : IExtensible
	{
		private int _ClassId = 0;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}
		private int _ObjId = 0;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
		private int _valNum = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="valNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int valNum
		{
			get { return _valNum; }
			set { _valNum = value; }
		}
		/// <summary>
		/// A null hero is not written, and a reader leaves it null when field 4 is missing.
		/// </summary>
		private InstPlayerHero _hero = null;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public InstPlayerHero hero
		{
			get { return _hero; }
			set { _hero = value; }
		}
		/// <summary>
		/// The list is getter-only and readonly, so it is filled in place on deserialization, and
		/// each entry goes out as a separate field-5 record.
		/// </summary>
		private readonly List<InstHeroSkill> _heroSkills = new List<InstHeroSkill>();

		[global::ProtoBuf.ProtoMember(5, Name="heroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<InstHeroSkill> heroSkills
		{
			get { return _heroSkills; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
