/*
 * Wraps an integer id and two strings in a protobuf-net message with field numbers 1 to 3, so it
 * can cross the wire and round-trip any fields it does not declare.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBuffAnimationLocation")]
	public class DictBuffAnimationLocation : global::ProtoBuf.IExtensible
	{
		private int _BALId = default(int);
		/// <summary>
		/// A BALId of 0 is omitted on write because it equals its DefaultValue, so a reader cannot
		/// tell 0 from absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BALId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BALId
		{
			get { return _BALId; }
			set { _BALId = value; }
		}
		private string _BALName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BALName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BALName
		{
			get { return _BALName; }
			set { _BALName = value; }
		}
		private string _StaticName = "";
		/// <summary>
		/// StaticName, field 3, is written as tag byte 0x1A followed by a length and its UTF-8
		/// bytes, and an empty value is skipped.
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
