/*
 * Protobuf-net message with an int HQId, an HQName string and an int HQLevel on wire fields 1 to
 * 3. Zero ints and empty strings are left off the wire, and unknown fields are carried through the
 * extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictHeroQuality")]
	[global::System.Serializable]
	public class DictHeroQuality : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _HQId = 0;
		private string _HQName = "";
		private int _HQLevel = 0;

		public DictHeroQuality() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HQId
		{
			get { return _HQId; }
			set { _HQId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HQName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string HQName
		{
			get { return _HQName; }
			set { _HQName = value; }
		}
		/// <summary>
		/// An HQLevel of 2 goes out as tag 0x18 then 0x02; a level of 0 produces no bytes at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HQLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HQLevel
		{
			get { return _HQLevel; }
			set { _HQLevel = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
