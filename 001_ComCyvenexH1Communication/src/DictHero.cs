/*
 * Protobuf-net message carrying one hero row across 27 wire fields: eight varint ints, twelve
 * floats sent as fixed 4-byte values, six strings and one bool. Each member is a plain backing
 * field behind a get/set pair with no checks or derived values, so whatever is assigned is exactly
 * what is serialized. Members equal to their DefaultValue (0, 0f, "" or false) are omitted. Fields
 * unknown to this class are kept through the extension object and written back.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictHero")]
	[global::System.Serializable]
	public class DictHero : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Receives any wire field numbered outside 1 to 27 on read and emits it again on write, so
		/// data this class does not model survives a deserialize-serialize round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private int _HeroId = 0;
		private string _HeroName = "";
		private string _HeroSex = "";
		private int _CareerId = 0;
		private int _DefaultStarId = 0;
		/// <summary>
		/// Float fields start at 0f, which is also their DefaultValue, so a stat of exactly zero is
		/// omitted and reads back as 0f from this initializer.
		/// </summary>
		private float _DefaultSTR = 0f;
		private float _DefaultAGI = 0f;
		private float _DefaultINT = 0f;
		private float _DefaultPhyATK = 0f;
		private float _DefaultMagATK = 0f;
		private float _DefaultPhyDEF = 0f;
		private float _DefaultMagDEF = 0f;
		private float _DefaultHP = 0f;
		private float _DefaultPhyCrit = 0f;
		private int _StarGoodsId = 0;
		private int _GoldNum = 0;
		private string _HeroDesc = "";
		private string _Voiceover = "";
		private int _BattlePos = 0;
		private int _BattlePosWeight = 0;
		private float _Height = 0f;
		private float _Speed = 0f;
		private float _HalfWidth = 0f;
		/// <summary>
		/// False is both the initializer and the DefaultValue, so only true is ever written.
		/// </summary>
		private bool _IsShow = false;
		private string _ResourceName = "";
		private int _TypeClassId = 0;
		private string _DeadVoiceName = "";

		public DictHero() {}

		/// <summary>
		/// Field numbers, not property names, identify members on the wire. Renumbering any of
		/// fields 1 to 27 breaks reading data written with the old numbers, while renaming a
		/// property does not; the Name string is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HeroId
		{
			get { return _HeroId; }
			set { _HeroId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HeroName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string HeroName
		{
			get { return _HeroName; }
			set { _HeroName = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HeroSex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string HeroSex
		{
			get { return _HeroSex; }
			set { _HeroSex = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CareerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CareerId
		{
			get { return _CareerId; }
			set { _CareerId = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DefaultStarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DefaultStarId
		{
			get { return _DefaultStarId; }
			set { _DefaultStarId = value; }
		}
		/// <summary>
		/// FixedSize sends the float as four little-endian bytes after tag 0x35 ((6 &lt;&lt; 3) |
		/// 5), so 12.5f costs five bytes whatever its magnitude.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DefaultSTR", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultSTR
		{
			get { return _DefaultSTR; }
			set { _DefaultSTR = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DefaultAGI", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultAGI
		{
			get { return _DefaultAGI; }
			set { _DefaultAGI = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"DefaultINT", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultINT
		{
			get { return _DefaultINT; }
			set { _DefaultINT = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"DefaultPhyATK", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultPhyATK
		{
			get { return _DefaultPhyATK; }
			set { _DefaultPhyATK = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DefaultMagATK", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultMagATK
		{
			get { return _DefaultMagATK; }
			set { _DefaultMagATK = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"DefaultPhyDEF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultPhyDEF
		{
			get { return _DefaultPhyDEF; }
			set { _DefaultPhyDEF = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DefaultMagDEF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultMagDEF
		{
			get { return _DefaultMagDEF; }
			set { _DefaultMagDEF = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"DefaultHP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultHP
		{
			get { return _DefaultHP; }
			set { _DefaultHP = value; }
		}
		/// <summary>
		/// Field 14 still fits a one-byte tag: (14 &lt;&lt; 3) | 5 is 0x75.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"DefaultPhyCrit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefaultPhyCrit
		{
			get { return _DefaultPhyCrit; }
			set { _DefaultPhyCrit = value; }
		}
		/// <summary>
		/// Field 15 is the last with a one-byte tag: (15 &lt;&lt; 3) | 0 is 0x78.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"StarGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int StarGoodsId
		{
			get { return _StarGoodsId; }
			set { _StarGoodsId = value; }
		}
		/// <summary>
		/// From field 16 on, the tag itself is a two-byte varint: (16 &lt;&lt; 3) | 0 = 128 encodes
		/// as 0x80 0x01, so each of fields 16 to 27 costs one extra byte when present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"GoldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GoldNum
		{
			get { return _GoldNum; }
			set { _GoldNum = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"HeroDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string HeroDesc
		{
			get { return _HeroDesc; }
			set { _HeroDesc = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Voiceover", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Voiceover
		{
			get { return _Voiceover; }
			set { _Voiceover = value; }
		}
		/// <summary>
		/// Varint like the other ints: a value of 5 takes one byte, while a negative value such as
		/// -1 is sign-extended to ten bytes because TwosComplement does not zigzag-encode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"BattlePos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BattlePos
		{
			get { return _BattlePos; }
			set { _BattlePos = value; }
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"BattlePosWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BattlePosWeight
		{
			get { return _BattlePosWeight; }
			set { _BattlePosWeight = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float Height
		{
			get { return _Height; }
			set { _Height = value; }
		}
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"Speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float Speed
		{
			get { return _Speed; }
			set { _Speed = value; }
		}
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"HalfWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float HalfWidth
		{
			get { return _HalfWidth; }
			set { _HalfWidth = value; }
		}
		/// <summary>
		/// The Default format for bool is a varint 0 or 1. Because false is skipped, a present
		/// field 24 carries 1, as tag 0xC0 0x01 followed by 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"IsShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsShow
		{
			get { return _IsShow; }
			set { _IsShow = value; }
		}
		/// <summary>
		/// Strings travel length-prefixed in UTF-8; a null assigned here is not written, and a
		/// reader then gets "" from the field initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ResourceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResourceName
		{
			get { return _ResourceName; }
			set { _ResourceName = value; }
		}
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"TypeClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TypeClassId
		{
			get { return _TypeClassId; }
			set { _TypeClassId = value; }
		}
		/// <summary>
		/// DeadVoiceName has the highest field number in use. Any added member takes a fresh
		/// number, and readers built from this class keep that number in the extension object
		/// instead of failing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"DeadVoiceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeadVoiceName
		{
			get { return _DeadVoiceName; }
			set { _DeadVoiceName = value; }
		}

		/// <summary>
		/// Explicit interface implementation, so callers reach it only through IExtensible.
		/// Extensible.GetExtensionObject allocates the backing store on first use when
		/// createIfMissing is true, and otherwise returns whatever is stored, possibly null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
