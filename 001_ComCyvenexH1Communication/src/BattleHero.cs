/*
 * Holds a hero id and an isDead integer as a two-field protobuf message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="BattleHero")]
	public  class BattleHero : IExtensible
	{
		private int _heroId = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		/// <summary>
		/// isDead is an int, not a bool, so any value can be sent. 0 is both the default and a
		/// value that is not written, so a hero with isDead 0 sends only heroId.
		/// </summary>
		private int _isDead = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isDead
		{
			get { return _isDead; }
			set { _isDead = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
