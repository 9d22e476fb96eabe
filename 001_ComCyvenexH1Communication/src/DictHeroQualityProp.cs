/*
 * Protobuf-net message holding four varint ints, HQPId, HeroId, HQId and PropId, plus a float
 * ValNum and a string ValType on wire fields 1 to 6. Values equal to their defaults (0, 0f, "")
 * are omitted, and fields this class does not declare survive in the extension object. Nothing
 * here interprets ValType or combines it with ValNum.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictHeroQualityProp")]
	[global::System.Serializable]
	public class DictHeroQualityProp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _HQPId = 0;
		private int _HeroId = 0;
		private int _HQId = 0;
		private int _PropId = 0;
		private float _ValNum = 0f;
		private string _ValType = "";

		public DictHeroQualityProp() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HQPId
		{
			get { return _HQPId; }
			set { _HQPId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HeroId
		{
			get { return _HeroId; }
			set { _HeroId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HQId
		{
			get { return _HQId; }
			set { _HQId = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}
		/// <summary>
		/// ValNum goes out as a fixed 4-byte float after tag 0x2D ((5 &lt;&lt; 3) | 5); 0.15f is
		/// stored as the nearest float, not exactly 0.15.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}
		/// <summary>
		/// ValType is free text sent length-prefixed in UTF-8; an empty string and a null are both
		/// left off the wire and read back as "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
