/*
 * Pairs a PlayerInfoItem with an InstPlayerArenReport in one protobuf message. Both are nested
 * messages that stay null when they are absent from the input.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="ArenaReportItem")]
	public  class ArenaReportItem : IExtensible
	{
		private PlayerInfoItem _playerInfoItem = null;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="playerInfoItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PlayerInfoItem playerInfoItem
		{
			get { return _playerInfoItem; }
			set { _playerInfoItem = value; }
		}
		/// <summary>
		/// ArenaReport puts the same type at field 1, but here it is field 2, so field numbers must
		/// be checked for each message and not copied across.
		/// </summary>
		private InstPlayerArenReport _playerArenReports = null;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerArenReports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public InstPlayerArenReport playerArenReports
		{
			get { return _playerArenReports; }
			set { _playerArenReports = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
