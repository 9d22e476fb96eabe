/*
 * Groups one InstPlayerArenReport with two PlayerFightingObj instances, the AttackObject and
 * AttackedObject, as protobuf fields 1 to 3. Each is written as a length-prefixed sub-message and
 * left out while null, so a reader must expect any of them to be null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="ArenaReport")]
	public  class ArenaReport : IExtensible
	{
		private InstPlayerArenReport _playerArenReports = null;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="playerArenReports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public InstPlayerArenReport playerArenReports
		{
			get { return _playerArenReports; }
			set { _playerArenReports = value; }
		}
		/// <summary>
		/// Fields 2 and 3 share a type, so only the field number tells them apart on the wire;
		/// swapping the numbers would swap the two sides for every existing reader.
		/// </summary>
		private PlayerFightingObj _AttackObject = null;

		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="AttackObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerFightingObj AttackObject
		{
			get { return _AttackObject; }
			set { _AttackObject = value; }
		}
		private PlayerFightingObj _AttackedObject = null;

		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="AttackedObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerFightingObj AttackedObject
		{
			get { return _AttackedObject; }
			set { _AttackedObject = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
