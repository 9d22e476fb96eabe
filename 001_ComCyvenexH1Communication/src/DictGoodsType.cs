/*
 * Protobuf-net message holding a goods type row: an int GTId plus GTName and StaticName strings on
 * wire fields 1 to 3. Unknown incoming fields are kept in an extension object, so a
 * read-modify-write round trip emits them again.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictGoodsType")]
	[global::System.Serializable]
	public class DictGoodsType : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Filled lazily by GetExtensionObject; fields with numbers this class does not declare
		/// land here on read and are written back on serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private int _GTId = 0;
		private string _GTName = "";

		public DictGoodsType() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GTId
		{
			get { return _GTId; }
			set { _GTId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GTName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string GTName
		{
			get { return _GTName; }
			set { _GTName = value; }
		}
		private string _StaticName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string StaticName
		{
			get { return _StaticName; }
			set { _StaticName = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
