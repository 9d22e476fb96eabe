/*
 * Maps five integer properties to protobuf field numbers 1 to 5 through protobuf-net attributes,
 * so instances can be serialized and deserialized, with extra fields from the wire kept in the
 * extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxDropType45")]
	public class DictBoxDropType45 : global::ProtoBuf.IExtensible
	{
		private int _BDTId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BDTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BDTId
		{
			get { return _BDTId; }
			set { _BDTId = value; }
		}
		private int _Times = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Times
		{
			get { return _Times; }
			set { _Times = value; }
		}
		private int _BTId = default(int);
		/// <summary>
		/// BTId is field 3 here, field 2 in DictBoxDropGoodsType and DictBoxOdds, and field 1 in
		/// DictBoxType. Numbers are scoped to each message, so this is consistent, and only this
		/// number has to match the peers of this message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}
		private int _BDRId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BDRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BDRId
		{
			get { return _BDRId; }
			set { _BDRId = value; }
		}
		private int _Denominator = default(int);
		/// <summary>
		/// TwosComplement writes a varint, so after the tag byte 0x28, 300 becomes 0xAC 0x02, while
		/// any negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Denominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Denominator
		{
			get { return _Denominator; }
			set { _Denominator = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
