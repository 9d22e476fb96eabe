/*
 * Reports one outcome as four integers (ClassId, ObjId, propId, valNum), an optional
 * InstPlayerHero and a list of InstHeroSkill entries. Its layout matches GambleResult except for
 * the extra propId at field 3, which shifts every later field number by one. Integer fields equal
 * to 0 and a null hero are left off the wire.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="ExpeditionBoxResult")]
	public  class ExpeditionBoxResult : IExtensible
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
		private int _propId = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int propId
		{
			get { return _propId; }
			set { _propId = value; }
		}
		private int _valNum = 0;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="valNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int valNum
		{
			get { return _valNum; }
			set { _valNum = value; }
		}
		/// <summary>
		/// hero is a nested message and stays null unless the input carries field 5.
		/// </summary>
		private InstPlayerHero _hero = null;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public InstPlayerHero hero
		{
			get { return _hero; }
			set { _hero = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net appends decoded entries to this
		/// existing instance. A reused object gathers skills from each read unless the list is
		/// cleared first, and an empty list writes nothing.
		/// </summary>
		private readonly List<InstHeroSkill> _heroSkills = new List<InstHeroSkill>();

		[global::ProtoBuf.ProtoMember(6, Name="heroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<InstHeroSkill> heroSkills
		{
			get { return _heroSkills; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
