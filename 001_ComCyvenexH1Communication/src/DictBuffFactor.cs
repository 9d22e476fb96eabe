/*
 * Binds an integer id and two strings to protobuf-net field numbers 1 to 3 so the record can be
 * serialized, with undeclared fields preserved through the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBuffFactor")]
	public class DictBuffFactor : global::ProtoBuf.IExtensible
	{
		private int _BFId = default(int);
		/// <summary>
		/// BFId is a varint, so after tag 0x08, values 1 to 127 take one byte and 128 takes two
		/// (0x80 0x01).
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BFId
		{
			get { return _BFId; }
			set { _BFId = value; }
		}
		private string _BFName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BFName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BFName
		{
			get { return _BFName; }
			set { _BFName = value; }
		}
		private string _StaticName = "";
		/// <summary>
		/// Setting StaticName to null stores null. protobuf-net then writes nothing for it, and a
		/// later read gives back the empty-string initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string StaticName
		{
			get { return _StaticName; }
			set { _StaticName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
