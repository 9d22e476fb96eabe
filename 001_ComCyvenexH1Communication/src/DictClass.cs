/*
 * Pairs an integer id with two strings as protobuf-net fields 1 to 3 for serialization, with any
 * undeclared fields kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictClass")]
	public class DictClass : global::ProtoBuf.IExtensible
	{
		private int _ClassId = default(int);
		/// <summary>
		/// ClassId is field 1 here but field 3 in DictBoxDropGoodsType and DictBoxOdds. Numbers
		/// only have to agree with peers of the same message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}
		private string _ClassName = "";
		/// <summary>
		/// ClassName is a length-prefixed UTF-8 string after tag 0x12, and it reads back as an
		/// empty string when field 2 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ClassName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ClassName
		{
			get { return _ClassName; }
			set { _ClassName = value; }
		}
		private string _StaticName = "";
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
