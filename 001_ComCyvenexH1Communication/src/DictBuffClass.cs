/*
 * Holds an integer id plus two strings as protobuf-net fields 1, 2 and 3, with an extension object
 * keeping any extra fields read from the wire.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBuffClass")]
	public class DictBuffClass : global::ProtoBuf.IExtensible
	{
		private int _BCId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}
		private string _BCName = "";
		/// <summary>
		/// BCName, field 2, goes out as tag 0x12 followed by a length and UTF-8 bytes. An empty
		/// string equals its DefaultValue and is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BCName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BCName
		{
			get { return _BCName; }
			set { _BCName = value; }
		}
		private string _StaticName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string StaticName
		{
			get { return _StaticName; }
			set { _StaticName = value; }
		}
		/// <summary>
		/// Created only on demand through GetExtensionObject, so a message read with no extra
		/// fields leaves this null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
