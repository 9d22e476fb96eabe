/*
 * Protobuf-net message for a head poto type row with HPTId, Name, PotoDesc, IsPlayerHeadPoto and
 * LimitHQId on wire fields 1 to 5. Strings go as length-delimited UTF-8 and ints as varints, and
 * empty or zero values are skipped on write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictHeadPotoType")]
	[global::System.Serializable]
	public class DictHeadPotoType : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _HPTId = 0;
		private string _Name = "";
		private string _PotoDesc = "";
		private string _IsPlayerHeadPoto = "";
		private int _LimitHQId = 0;

		public DictHeadPotoType() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HPTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HPTId
		{
			get { return _HPTId; }
			set { _HPTId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PotoDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PotoDesc
		{
			get { return _PotoDesc; }
			set { _PotoDesc = value; }
		}
		/// <summary>
		/// Held as a string rather than a bool, so whatever text is set is sent as is; only "" is
		/// left off the wire, and a reader sees "" whenever the field was missing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsPlayerHeadPoto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string IsPlayerHeadPoto
		{
			get { return _IsPlayerHeadPoto; }
			set { _IsPlayerHeadPoto = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"LimitHQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LimitHQId
		{
			get { return _LimitHQId; }
			set { _LimitHQId = value; }
		}

		/// <summary>
		/// Explicit IExtensible member that protobuf-net calls to store fields it cannot map to a
		/// member; the store is created only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
