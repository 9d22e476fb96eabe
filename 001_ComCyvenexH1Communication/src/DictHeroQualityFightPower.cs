/*
 * Protobuf-net message with three varint ints, HQFId, HeroId and HQId, and a float FightPower on
 * wire fields 1 to 4. Zeros are not written, and unknown fields are kept in the extension object
 * for re-serialization.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictHeroQualityFightPower")]
	[global::System.Serializable]
	public class DictHeroQualityFightPower : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _HQFId = 0;
		private int _HeroId = 0;
		private int _HQId = 0;
		/// <summary>
		/// Starts at 0f, which is also its DefaultValue, so a zero power is omitted and reads back
		/// as 0f.
		/// </summary>
		private float _FightPower = 0f;

		public DictHeroQualityFightPower() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HQFId
		{
			get { return _HQFId; }
			set { _HQFId = value; }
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
		/// <summary>
		/// FightPower is sent as a fixed four-byte float after tag 0x25 ((4 &lt;&lt; 3) | 5), so
		/// 1234.5f costs five bytes. A float holds about seven significant digits, so large powers
		/// lose their low digits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float FightPower
		{
			get { return _FightPower; }
			set { _FightPower = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
