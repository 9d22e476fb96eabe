/*
 * Defines an eight-field protobuf-net message made of four ints, one float and three strings, each
 * keyed by its ProtoMember number. A member is read from and written to its backing field through
 * a plain property, with no checks. A member whose value equals its DefaultValue is not written,
 * so a reader sees the field initializer instead. Fields that this class does not know are stored
 * in the extension object and written back out when the message is serialized again.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictRechargeType")]
    public class DictRechargeType : IExtensible
    {
        private int _RTId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"RTId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int RTId
		{
			get { return _RTId; }
			set { _RTId = value; }
		}
		/// <summary>
		/// The setter accepts null. protobuf-net writes nothing for a null string, so after a round
		/// trip the reader gets the "" initializer back, not null.
		/// </summary>
		private string _Name = "";
		[ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private int _RubyNum = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"RubyNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int RubyNum
		{
			get { return _RubyNum; }
			set { _RubyNum = value; }
		}
		private float _CostMoney = default(float);
		/// <summary>
		/// FixedSize encodes the float as four raw bytes whatever its value. 0.0 equals the default
		/// and is skipped, so an unset value and a zero value read back the same.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"CostMoney", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float CostMoney
		{
			get { return _CostMoney; }
			set { _CostMoney = value; }
		}
		private string _GiveRuby = "";
		[ProtoMember(5, IsRequired = false, Name = @"GiveRuby", DataFormat = DataFormat.Default)]
[DefaultValue("")]
		public string GiveRuby
		{
			get { return _GiveRuby; }
			set { _GiveRuby = value; }
		}
		private string _RTType = "";
		[ProtoMember(6, IsRequired = false, Name = @"RTType", DataFormat = DataFormat.Default)]
[DefaultValue("")]
		public string RTType
		{
			get { return _RTType; }
			set { _RTType = value; }
		}
		private int _ChannelId = default(int);
		[ProtoMember(7, IsRequired = false, Name = @"ChannelId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ChannelId
		{
			get { return _ChannelId; }
			set { _ChannelId = value; }
		}
		private int _PlatformId = default(int);
		[ProtoMember(8, IsRequired = false, Name = @"PlatformId", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int PlatformId
		{
			get { return _PlatformId; }
			set { _PlatformId = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface member, so it is hidden from the class's public surface.
		/// protobuf-net calls it with createIfMissing true when it meets an unknown field, which
		/// lazily allocates the buffer held in extensionObject.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
