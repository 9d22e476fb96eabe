/*
 * Describes one entry by its MId, Type and alreadyProduct integers, a list of MineralDefender
 * entries, and two long values, cd and PMId. Fields equal to their defaults are not written.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="MineralInfo")]
	public  class MineralInfo : IExtensible
	{
		private int _MId = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="MId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MId
		{
			get { return _MId; }
			set { _MId = value; }
		}
		private int _Type = 0;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// alreadyProduct is an int here, while MineralDefender keeps a float alreadyProductNum.
		/// They are separate fields, and nothing in this code converts between them.
		/// </summary>
		private int _alreadyProduct = 0;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="alreadyProduct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int alreadyProduct
		{
			get { return _alreadyProduct; }
			set { _alreadyProduct = value; }
		}
		/// <summary>
		/// The defenders list is readonly. Deserialization adds each field-4 record to it, so the
		/// order on the wire is the order in the list.
		/// </summary>
		private readonly List<MineralDefender> _defenders = new List<MineralDefender>();

		[global::ProtoBuf.ProtoMember(4, Name="defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<MineralDefender> defenders
		{
			get { return _defenders; }
		}
		/// <summary>
		/// cd and PMId are 64-bit. As TwosComplement varints they take up to ten bytes, and a
		/// negative value always takes ten.
		/// </summary>
		private long _cd = (long) 0;

		[DefaultValue((long) 0)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cd
		{
			get { return _cd; }
			set { _cd = value; }
		}
		private long _PMId = (long) 0;

		[DefaultValue((long) 0)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long PMId
		{
			get { return _PMId; }
			set { _PMId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
