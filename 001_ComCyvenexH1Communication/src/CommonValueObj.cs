/*
 * Declares seven protobuf-net message classes, each a flat set of long, int, float and string
 * properties bound to numbered wire tags, with no methods beyond property access and the extension
 * hook. Every property has a private backing field set to zero or the empty string and a
 * DefaultValue attribute equal to that value, so protobuf-net omits an untouched property when
 * writing and leaves it at that value when the tag is absent on reading. A message whose members
 * are all at their defaults therefore serializes to zero bytes, and zero bytes deserialize back to
 * all zeros and empty strings. The classes share no state and do not refer to each other, though
 * many of them repeat the same property names under different tag numbers.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{//日志类
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LogHeroProp")]
	public partial class LogHeroProp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// LogHeroProp uses tags 1 to 11, and only these numbers travel on the wire. Renaming a
		/// property leaves existing data readable, but renumbering or reusing a tag makes bytes
		/// written earlier decode into the wrong property. TwosComplement stores the long as a
		/// varint: an Id of 300 is written as key byte 0x08 plus two value bytes, while any
		/// negative value takes ten value bytes.
		/// </summary>
		private long _Id = default(long);
        /// <summary>
        /// The DefaultValue matches the field initialiser, so protobuf-net does not write the value
        /// 0. A reader therefore cannot tell an Id explicitly set to 0 from one that was never
        /// sent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        /// <summary>
        /// PId is tag 2 here and in LogPlayer, LogPlayerLogin and LogPlayerThing, but tag 3 in
        /// LogPlayerRecharge and tag 5 in PlatformRechargeLog. Code that moves values between these
        /// classes has to match them by property, not by tag.
        /// </summary>
        private long _PId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        /// <summary>
        /// HeroId takes tag 3 here, so every later field has a tag one higher than the field of the
        /// same name in LogPlayer (DoWayId 4 versus 3, ValNum 8 versus 7). Bytes written for one
        /// class do not decode correctly as the other.
        /// </summary>
        private int _HeroId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        /// <summary>
        /// DoWayId, ClassId, ObjId and PropId are plain ints. The class enforces no range on them,
        /// so any int, including a negative one, is accepted and round-trips.
        /// </summary>
        private int _DoWayId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DoWayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DoWayId
        {
            get { return _DoWayId; }
            set { _DoWayId = value; }
        }
        private int _ClassId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }
        private int _ObjId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _PropId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes under wire type 5 with key
        /// 8&lt;&lt;3|5 = 0x45. Each ValNum that is set therefore costs five bytes whatever its
        /// magnitude, and 0.0f, the default, is not written.
        /// </summary>
        private float _ValNum = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ValNum
        {
            get { return _ValNum; }
            set { _ValNum = value; }
        }
        /// <summary>
        /// Strings are written as length-prefixed UTF-8 under wire type 2. Because the initialiser
        /// and the DefaultValue are both the empty string, an untouched ValType is not written, and
        /// an absent one reads back as the empty string rather than null.
        /// </summary>
        private string _ValType = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        /// <summary>
        /// DoTime is a plain long varint. Nothing here fixes its unit or epoch, so writer and
        /// reader have to agree on one outside this class.
        /// </summary>
        private long _DoTime = default(long);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"DoTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long DoTime
        {
            get { return _DoTime; }
            set { _DoTime = value; }
        }
        private string _Version = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
		/// <summary>
		/// Holds any fields met during deserialization whose tags this class does not declare.
		/// protobuf-net writes them out again on re-serialization, so fields added by a sender with
		/// a wider contract survive a pass through this class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this explicit interface member. With createIfMissing true, the
		/// extension store is allocated into extensionObject through the ref argument; with false,
		/// it returns only what is already there.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LogPlayer")]
	public partial class LogPlayer : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// LogPlayer uses tags 1 to 10. It has the same members as LogHeroProp except HeroId, and
		/// every field after PId is numbered one lower than its namesake there.
		/// </summary>
		private long _Id = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		private long _PId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long PId
		{
			get { return _PId; }
			set { _PId = value; }
		}

		private int _DoWayId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"DoWayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DoWayId
		{
			get { return _DoWayId; }
			set { _DoWayId = value; }
		}

		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}

		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}

		/// <summary>
		/// Tag 7 with wire type 5 gives key byte 7&lt;&lt;3|5 = 0x3D, followed by the four bytes of
		/// the float.
		/// </summary>
		private float _ValNum = default(float);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}

		private string _ValType = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}

		private long _DoTime = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"DoTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long DoTime
		{
			get { return _DoTime; }
			set { _DoTime = value; }
		}

		/// <summary>
		/// Version holds the last tag, 10. A new member needs an unused number such as 11, and
		/// because the class is partial, no other part of it may declare a clashing tag.
		/// </summary>
		private string _Version = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Version
		{
			get { return _Version; }
			set { _Version = value; }
		}

		/// <summary>
		/// Each instance has its own extension store; it is not shared across messages.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LogPlayerLogin")]
	public partial class LogPlayerLogin : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// LogPlayerLogin uses tags 1 to 9: three longs, two ints and four strings. A message in
		/// which only PId is set to 5 serializes to two bytes, key 0x10 and value 0x05, because
		/// every other member equals its default.
		/// </summary>
		private long _PLId = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long PLId
		{
			get { return _PLId; }
			set { _PLId = value; }
		}

		private long _PId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long PId
		{
			get { return _PId; }
			set { _PId = value; }
		}

		/// <summary>
		/// A varint grows with magnitude: a LoginTime near 2^40 needs six value bytes, and
		/// long.MaxValue needs nine.
		/// </summary>
		private long _LoginTime = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long LoginTime
		{
			get { return _LoginTime; }
			set { _LoginTime = value; }
		}

		private string _OSInfo = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OSInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OSInfo
		{
			get { return _OSInfo; }
			set { _OSInfo = value; }
		}

		private string _VersionNum = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"VersionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string VersionNum
		{
			get { return _VersionNum; }
			set { _VersionNum = value; }
		}

		/// <summary>
		/// DeviceKey is tag 6 here but tag 11 in LogPlayerRecharge.
		/// </summary>
		private string _DeviceKey = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"DeviceKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeviceKey
		{
			get { return _DeviceKey; }
			set { _DeviceKey = value; }
		}

		/// <summary>
		/// ChannelId and PlatformId are ints written as varints. Values from 0 to 127 fit in one
		/// byte, while a negative int is sign-extended to 64 bits and takes ten.
		/// </summary>
		private int _ChannelId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ChannelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ChannelId
		{
			get { return _ChannelId; }
			set { _ChannelId = value; }
		}

		private int _PlatformId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlatformId
		{
			get { return _PlatformId; }
			set { _PlatformId = value; }
		}

		private string _Version = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Version
		{
			get { return _Version; }
			set { _Version = value; }
		}

		/// <summary>
		/// This is the unknown-field store for LogPlayerLogin, separate for each instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LogPlayerRecharge")]
	public partial class LogPlayerRecharge : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// LogPlayerRecharge uses tags 1 to 12. OrderId is tag 2 here but tag 4 in
		/// PlatformRechargeLog, where ZoneId and PlatformId take tags 2 and 3, so the two classes
		/// share field names but not a wire layout.
		/// </summary>
		private long _LPRId = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LPRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long LPRId
		{
			get { return _LPRId; }
			set { _LPRId = value; }
		}

		private string _OrderId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OrderId
		{
			get { return _OrderId; }
			set { _OrderId = value; }
		}

		private long _PId = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long PId
		{
			get { return _PId; }
			set { _PId = value; }
		}

		private int _RTId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RTId
		{
			get { return _RTId; }
			set { _RTId = value; }
		}

		/// <summary>
		/// CostMoney is a FixedSize float at tag 5, written as key byte 5&lt;&lt;3|5 = 0x2D plus
		/// four bytes. A CostMoney of 0 is not written at all.
		/// </summary>
		private float _CostMoney = default(float);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CostMoney", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float CostMoney
		{
			get { return _CostMoney; }
			set { _CostMoney = value; }
		}

		/// <summary>
		/// GetRubyNum and GiveRubyNum are independent ints at tags 6 and 7. The class applies no
		/// rule linking them to CostMoney or to each other; it only carries the values.
		/// </summary>
		private int _GetRubyNum = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"GetRubyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GetRubyNum
		{
			get { return _GetRubyNum; }
			set { _GetRubyNum = value; }
		}

		private int _GiveRubyNum = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"GiveRubyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GiveRubyNum
		{
			get { return _GiveRubyNum; }
			set { _GiveRubyNum = value; }
		}

		/// <summary>
		/// RechargeState is free text that the class neither restricts nor checks. The empty string
		/// is both its default and what an absent field reads back as.
		/// </summary>
		private string _RechargeState = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"RechargeState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RechargeState
		{
			get { return _RechargeState; }
			set { _RechargeState = value; }
		}

		/// <summary>
		/// RechargeTime is a varint long at tag 9 and, like the other time fields, is written only
		/// when it is nonzero.
		/// </summary>
		private long _RechargeTime = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"RechargeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long RechargeTime
		{
			get { return _RechargeTime; }
			set { _RechargeTime = value; }
		}

		/// <summary>
		/// PlatformId is tag 10 here, tag 8 in LogPlayerLogin, tag 7 in PlatformAccount and tag 3
		/// in PlatformRechargeLog.
		/// </summary>
		private int _PlatformId = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlatformId
		{
			get { return _PlatformId; }
			set { _PlatformId = value; }
		}

		private string _DeviceKey = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"DeviceKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeviceKey
		{
			get { return _DeviceKey; }
			set { _DeviceKey = value; }
		}

		private string _Version = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Version
		{
			get { return _Version; }
			set { _Version = value; }
		}

		/// <summary>
		/// This extension store keeps tags beyond 12 that a reader of this class does not know.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LogPlayerThing")]
	public partial class LogPlayerThing : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// LogPlayerThing uses tags 1 to 8. GTId and GoodsId take tags 4 and 5 in place of
		/// LogPlayer's ClassId, ObjId and PropId, and there is no ValType, so DoTime is tag 7 and
		/// Version is tag 8.
		/// </summary>
		private long _Id = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		private long _PId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long PId
		{
			get { return _PId; }
			set { _PId = value; }
		}

		private int _DoWayId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"DoWayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DoWayId
		{
			get { return _DoWayId; }
			set { _DoWayId = value; }
		}

		/// <summary>
		/// GTId and GoodsId are varint ints that default to 0 and are omitted when 0.
		/// </summary>
		private int _GTId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"GTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GTId
		{
			get { return _GTId; }
			set { _GTId = value; }
		}

		private int _GoodsId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		/// <summary>
		/// ValNum is tag 6 here, with key byte 6&lt;&lt;3|5 = 0x35. That is one lower than in
		/// LogPlayer and two lower than in LogHeroProp.
		/// </summary>
		private float _ValNum = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}

		private long _DoTime = default(long);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"DoTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long DoTime
		{
			get { return _DoTime; }
			set { _DoTime = value; }
		}

		private string _Version = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Version
		{
			get { return _Version; }
			set { _Version = value; }
		}

		/// <summary>
		/// This is the unknown-field store for LogPlayerThing, separate for each instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlatformAccount")]
	public partial class PlatformAccount : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// PlatformAccount uses tags 1 to 11 and holds six strings and five numbers (AccountId,
		/// CSId, PlatformId and the two times). Each is written only when it differs from zero or
		/// the empty string.
		/// </summary>
		private long _AccountId = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long AccountId
		{
			get { return _AccountId; }
			set { _AccountId = value; }
		}

		private string _UserName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}

		private string _Password = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}

		private string _PlatformKey = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"PlatformKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlatformKey
		{
			get { return _PlatformKey; }
			set { _PlatformKey = value; }
		}

		private string _PlatformUserId = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"PlatformUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlatformUserId
		{
			get { return _PlatformUserId; }
			set { _PlatformUserId = value; }
		}

		/// <summary>
		/// CSId is a varint int at tag 6; the class places no limits on its value.
		/// </summary>
		private int _CSId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CSId
		{
			get { return _CSId; }
			set { _CSId = value; }
		}

		private int _PlatformId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlatformId
		{
			get { return _PlatformId; }
			set { _PlatformId = value; }
		}

		private string _Mail = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Mail
		{
			get { return _Mail; }
			set { _Mail = value; }
		}

		/// <summary>
		/// RegisterTime and LastLoginTime are independent longs. The class does not require
		/// LastLoginTime to be at or after RegisterTime.
		/// </summary>
		private long _RegisterTime = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"RegisterTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long RegisterTime
		{
			get { return _RegisterTime; }
			set { _RegisterTime = value; }
		}

		private long _LastLoginTime = default(long);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"LastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long LastLoginTime
		{
			get { return _LastLoginTime; }
			set { _LastLoginTime = value; }
		}

		/// <summary>
		/// Version at tag 11 is written with key byte 11&lt;&lt;3|2 = 0x5A, followed by a length
		/// byte and the UTF-8 text.
		/// </summary>
		private string _Version = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Version
		{
			get { return _Version; }
			set { _Version = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlatformRechargeLog")]
	public partial class PlatformRechargeLog : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// PlatformRechargeLog uses tags 1 to 15, the most of any class here. Tags 1 to 15 each fit
		/// their key in one byte, so a sixteenth member would need a two-byte key.
		/// </summary>
		private long _LPRId = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LPRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long LPRId
		{
			get { return _LPRId; }
			set { _LPRId = value; }
		}

		/// <summary>
		/// ZoneId at tag 2 and PlatformId at tag 3 appear only in this layout. Together they place
		/// OrderId at tag 4, two above its tag in LogPlayerRecharge.
		/// </summary>
		private int _ZoneId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ZoneId
		{
			get { return _ZoneId; }
			set { _ZoneId = value; }
		}

		private int _PlatformId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlatformId
		{
			get { return _PlatformId; }
			set { _PlatformId = value; }
		}

		private string _OrderId = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OrderId
		{
			get { return _OrderId; }
			set { _OrderId = value; }
		}

		private long _PId = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long PId
		{
			get { return _PId; }
			set { _PId = value; }
		}

		private int _RTId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"RTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RTId
		{
			get { return _RTId; }
			set { _RTId = value; }
		}

		private float _CostMoney = default(float);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CostMoney", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float CostMoney
		{
			get { return _CostMoney; }
			set { _CostMoney = value; }
		}

		private int _GetRubyNum = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"GetRubyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GetRubyNum
		{
			get { return _GetRubyNum; }
			set { _GetRubyNum = value; }
		}

		private int _GiveRubyNum = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"GiveRubyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GiveRubyNum
		{
			get { return _GiveRubyNum; }
			set { _GiveRubyNum = value; }
		}

		private string _RechargeState = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"RechargeState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RechargeState
		{
			get { return _RechargeState; }
			set { _RechargeState = value; }
		}

		private long _RechargeTime = default(long);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"RechargeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long RechargeTime
		{
			get { return _RechargeTime; }
			set { _RechargeTime = value; }
		}

		/// <summary>
		/// RechargeEndTime at tag 12 has no counterpart in LogPlayerRecharge, and the class does
		/// not check it against RechargeTime. A value of 0 can mean either unset or explicitly
		/// zero, and the wire does not distinguish the two.
		/// </summary>
		private long _RechargeEndTime = default(long);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"RechargeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long RechargeEndTime
		{
			get { return _RechargeEndTime; }
			set { _RechargeEndTime = value; }
		}

		/// <summary>
		/// PlatformOrderId at tag 13 is separate from OrderId at tag 4. Both default to empty and
		/// are written independently of each other.
		/// </summary>
		private string _PlatformOrderId = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"PlatformOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlatformOrderId
		{
			get { return _PlatformOrderId; }
			set { _PlatformOrderId = value; }
		}

		/// <summary>
		/// PayWay is free text at tag 14; no set of allowed values is enforced here.
		/// </summary>
		private string _PayWay = "";
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"PayWay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PayWay
		{
			get { return _PayWay; }
			set { _PayWay = value; }
		}

		/// <summary>
		/// Version at tag 15 is written with key byte 15&lt;&lt;3|2 = 0x7A, the highest tag whose
		/// key still fits in one byte.
		/// </summary>
		private string _Version = "";
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Version
		{
			get { return _Version; }
			set { _Version = value; }
		}

		/// <summary>
		/// This is the unknown-field store for PlatformRechargeLog, separate for each instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
