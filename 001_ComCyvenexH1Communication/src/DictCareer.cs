/*
 * Exposes an integer id and two strings as protobuf-net fields 1, 2 and 3, so the record can be
 * written and read, with unknown fields kept for re-emission.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictCareer")]
	public class DictCareer : global::ProtoBuf.IExtensible
	{
		private int _CareerId = default(int);
		/// <summary>
		/// CareerId uses varint encoding after tag 0x08. A value of 0 is not written, and any
		/// negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CareerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CareerId
		{
			get { return _CareerId; }
			set { _CareerId = value; }
		}
		private string _CareerName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CareerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CareerName
		{
			get { return _CareerName; }
			set { _CareerName = value; }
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
		/// <summary>
		/// With createIfMissing set to false, this returns the current extension object, which is
		/// null if none has been created. With true, it creates and stores one first.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
