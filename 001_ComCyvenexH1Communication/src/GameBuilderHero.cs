/*
 * Defines eight plain data contracts that protobuf-net serializes to and from the protocol buffers
 * wire format. Each one pairs private backing fields with public properties tagged by ProtoMember
 * numbers. No class holds logic or calls another; data moves only through the serializer, which
 * matches each property by its tag number and skips values equal to the declared default. Several
 * classes reuse property names such as PId, HeroId and Version, and in every class Version carries
 * the highest tag. Each class also implements IExtensible, so fields with tags it does not declare
 * are kept in a private extension object and written back when the instance is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    /// <summary>
    /// ProtoContract's Name sets the message name used when protobuf-net exports a .proto schema;
    /// the binary encoding depends only on the tag numbers below. Serializable separately allows
    /// the .NET runtime serializers to handle the type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstHeroEquip")]
    public class InstHeroEquip : IExtensible
    {
        /// <summary>
        /// Each backing field starts at the same value its property declares in DefaultValue. A
        /// freshly constructed instance therefore serializes to an empty message of zero bytes,
        /// because every member is skipped.
        /// </summary>
        private long _HEId = default(long);
        private int _HeroId = default(int);
        private long _PId = default(long);
        private int _GoodsId = default(int);
        private int _CurrentLevel = default(int);
        private int _CurrentExp = default(int);
        private int _EquipLocation = default(int);
        /// <summary>
        /// Strings start as "" rather than null so that a message without this field still reads
        /// back as an empty string, matching DefaultValue("") on the property.
        /// </summary>
        private string _Version = "";

        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor before it applies
        /// the fields it reads, so the field initializers above supply the values of any tags
        /// absent from the input.
        /// </summary>
        public InstHeroEquip()
        {
        }

        /// <summary>
        /// Tag 1 is the wire identity of this property; renaming the property keeps compatibility,
        /// but renumbering breaks data written with the old tag. TwosComplement writes a plain
        /// varint, so 300 takes two bytes (0xAC 0x02), while a negative value is sign-extended and
        /// always takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"HEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long HEId
        {
            get { return _HEId; }
            set { _HEId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        /// <summary>
        /// Tags 1 to 15 have keys that fit in one byte: for tag 4 as a varint the key is (4
        /// &lt;&lt; 3) | 0 = 32.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GoodsId
        {
            get { return _GoodsId; }
            set { _GoodsId = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"CurrentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurrentLevel
        {
            get { return _CurrentLevel; }
            set { _CurrentLevel = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"CurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurrentExp
        {
            get { return _CurrentExp; }
            set { _CurrentExp = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"EquipLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EquipLocation
        {
            get { return _EquipLocation; }
            set { _EquipLocation = value; }
        }
        /// <summary>
        /// Strings go on the wire as length-delimited UTF-8, so the key for tag 8 is (8 &lt;&lt; 3)
        /// | 2 = 66, followed by the byte length and the bytes. An empty string equals the default
        /// and is not written.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Stays null until the serializer meets an unknown tag or asks for the extension with
        /// createIfMissing set, so instances without unknown fields carry no extra storage.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference, which
        /// is how protobuf-net calls it while reading and writing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so the helper can store a newly created extension back
            // into this instance. With createIfMissing false and nothing stored, the field stays
            // untouched.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Same pattern as InstHeroEquip with six tags; tag numbers here are independent of other
    /// classes, so HeroId is tag 3 here but tag 2 in InstHeroEquip.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstHeroSkill")]
    public class InstHeroSkill : IExtensible
    {
        /// <summary>
        /// Default of 0 means a zero identifier is never written and cannot be told apart from an
        /// absent one after reading.
        /// </summary>
        private long _IHSId = default(long);
        private long _PId = default(long);
        private int _HeroId = default(int);
        private int _HSId = default(int);
        private int _HSLevel = default(int);
        private string _Version = "";

        public InstHeroSkill()
        {
        }

        /// <summary>
        /// Varint encoding of a long: values from 0 to 127 take one byte, from 128 to 16383 take
        /// two, so the size depends on the stored value, not on the declared type.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"IHSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long IHSId
        {
            get { return _IHSId; }
            set { _IHSId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"HSLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSLevel
        {
            get { return _HSLevel; }
            set { _HSLevel = value; }
        }
        /// <summary>
        /// Version is the last tag in this contract; a new property added to the class needs a tag
        /// not yet used here, such as 7, to avoid clashing with existing data.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Unknown tags read into this class, for example from a sender with more members, are kept
        /// here and written again on serialization, so round-tripping does not drop them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Smallest contract in the file together with InstPlayerArenaTeam: three numeric members and
    /// Version, four tags in all.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstMineralDefenderHero")]
    public class InstMineralDefenderHero : IExtensible
    {
        /// <summary>
        /// MDId and MDPId both start at 0, which equals their DefaultValue, so neither is written
        /// until it is set to something else.
        /// </summary>
        private long _MDId = default(long);
        /// <summary>
        /// The name MDPId also appears as tag 1 of InstMineralDefenderPlayer; here it is tag 2, and
        /// the serializer treats the two classes separately.
        /// </summary>
        private long _MDPId = default(long);
        private int _HeroId = default(int);
        private string _Version = "";

        public InstMineralDefenderHero()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"MDId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long MDId
        {
            get { return _MDId; }
            set { _MDId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"MDPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long MDPId
        {
            get { return _MDPId; }
            set { _MDPId = value; }
        }
        /// <summary>
        /// An int declared TwosComplement and set to -1 is widened to 64 bits before encoding and
        /// costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        /// <summary>
        /// Tag 4 string key is (4 &lt;&lt; 3) | 2 = 34, one byte.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Six numeric members and Version under tags 1 to 7, each written only when it differs from
    /// its default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstMineralDefenderPlayer")]
    public class InstMineralDefenderPlayer : IExtensible
    {
        private long _MDPId = default(long);
        private long _PMId = default(long);
        private int _MNum = default(int);
        private long _PId = default(long);
        private int _AlreadyProduct = default(int);
        /// <summary>
        /// Stored as a raw long; the class applies no unit or range, and any value from
        /// long.MinValue to long.MaxValue round-trips unchanged.
        /// </summary>
        private long _DefendTime = default(long);
        private string _Version = "";

        public InstMineralDefenderPlayer()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"MDPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long MDPId
        {
            get { return _MDPId; }
            set { _MDPId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PMId
        {
            get { return _PMId; }
            set { _PMId = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"MNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MNum
        {
            get { return _MNum; }
            set { _MNum = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        /// <summary>
        /// An int property read from a varint too large for 32 bits fails or truncates in the
        /// serializer, so senders must keep this within int range.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"AlreadyProduct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AlreadyProduct
        {
            get { return _AlreadyProduct; }
            set { _AlreadyProduct = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"DefendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long DefendTime
        {
            get { return _DefendTime; }
            set { _DefendTime = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Largest contract here, with 23 tags mixing strings, longs, ints and one bool; only members
    /// that differ from their defaults add bytes to a message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstPlayer")]
    public class InstPlayer : IExtensible
    {
        /// <summary>
        /// Twenty-two backing fields plus Version, each initialized to its property's DefaultValue
        /// so a new InstPlayer serializes to nothing.
        /// </summary>
        private long _PId = default(long);
        private string _NickName = "";
        private string _IconHeroId = "";
        private string _PlatformKey = "";
        private string _PlatformUserId = "";
        private long _AccountId = default(long);
        private string _PlayerKey = "";
        /// <summary>
        /// A bool starts false, and false equals the declared default, so only true is written.
        /// </summary>
        private bool _BindState = default(bool);
        private string _DeviceKey = "";
        private long _RegisterTime = default(long);
        private long _LastLoginTime = default(long);
        private int _PLId = default(int);
        private int _PCurrentExp = default(int);
        private int _CurrentPower = default(int);
        private int _SkillPointNum = default(int);
        private long _CycSkillPointTime = default(long);
        private int _VLId = default(int);
        private int _HPId = default(int);
        private int _MaxArenRankNum = default(int);
        private int _PlatformId = default(int);
        private int _PCId = default(int);
        /// <summary>
        /// The name is spelled LastRequstTime in both the field and the ProtoMember Name; the
        /// schema name can be changed without affecting binary data, since only tag 22 is written.
        /// </summary>
        private long _LastRequstTime = default(long);
        private string _Version = "";

        public InstPlayer()
        {
        }

        /// <summary>
        /// Tag 1 of this contract; key byte is (1 &lt;&lt; 3) | 0 = 8.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"IconHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string IconHeroId
        {
            get { return _IconHeroId; }
            set { _IconHeroId = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"PlatformKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string PlatformKey
        {
            get { return _PlatformKey; }
            set { _PlatformKey = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"PlatformUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string PlatformUserId
        {
            get { return _PlatformUserId; }
            set { _PlatformUserId = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"PlayerKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string PlayerKey
        {
            get { return _PlayerKey; }
            set { _PlayerKey = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default goes on the wire as a varint 0 or 1, so true costs two
        /// bytes including the key.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"BindState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool BindState
        {
            get { return _BindState; }
            set { _BindState = value; }
        }
        [ProtoMember(9, IsRequired = false, Name = @"DeviceKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string DeviceKey
        {
            get { return _DeviceKey; }
            set { _DeviceKey = value; }
        }
        [ProtoMember(10, IsRequired = false, Name = @"RegisterTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long RegisterTime
        {
            get { return _RegisterTime; }
            set { _RegisterTime = value; }
        }
        [ProtoMember(11, IsRequired = false, Name = @"LastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long LastLoginTime
        {
            get { return _LastLoginTime; }
            set { _LastLoginTime = value; }
        }
        [ProtoMember(12, IsRequired = false, Name = @"PLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PLId
        {
            get { return _PLId; }
            set { _PLId = value; }
        }
        [ProtoMember(13, IsRequired = false, Name = @"PCurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PCurrentExp
        {
            get { return _PCurrentExp; }
            set { _PCurrentExp = value; }
        }
        [ProtoMember(14, IsRequired = false, Name = @"CurrentPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurrentPower
        {
            get { return _CurrentPower; }
            set { _CurrentPower = value; }
        }
        /// <summary>
        /// Tag 15 is the last tag with a one-byte key: (15 &lt;&lt; 3) | 0 = 120, below 128.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"SkillPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SkillPointNum
        {
            get { return _SkillPointNum; }
            set { _SkillPointNum = value; }
        }
        /// <summary>
        /// From tag 16 onward the key needs two bytes: (16 &lt;&lt; 3) | 0 = 128, which exceeds a
        /// single varint byte, so each of tags 16 to 23 costs one more byte than the earlier ones.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"CycSkillPointTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long CycSkillPointTime
        {
            get { return _CycSkillPointTime; }
            set { _CycSkillPointTime = value; }
        }
        [ProtoMember(17, IsRequired = false, Name = @"VLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int VLId
        {
            get { return _VLId; }
            set { _VLId = value; }
        }
        [ProtoMember(18, IsRequired = false, Name = @"HPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HPId
        {
            get { return _HPId; }
            set { _HPId = value; }
        }
        [ProtoMember(19, IsRequired = false, Name = @"MaxArenRankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MaxArenRankNum
        {
            get { return _MaxArenRankNum; }
            set { _MaxArenRankNum = value; }
        }
        [ProtoMember(20, IsRequired = false, Name = @"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        [ProtoMember(21, IsRequired = false, Name = @"PCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PCId
        {
            get { return _PCId; }
            set { _PCId = value; }
        }
        [ProtoMember(22, IsRequired = false, Name = @"LastRequstTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long LastRequstTime
        {
            get { return _LastRequstTime; }
            set { _LastRequstTime = value; }
        }
        /// <summary>
        /// Key for tag 23 as a string is (23 &lt;&lt; 3) | 2 = 186, written as two bytes before the
        /// length and text.
        /// </summary>
        [ProtoMember(23, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Same lazy extension storage as the other contracts; every class keeps its own field, and
        /// none is shared between instances.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Five members plus Version; FightState is the only bool here and, like BindState in
    /// InstPlayer, is written only when true.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstPlayerArenaRank")]
    public class InstPlayerArenaRank : IExtensible
    {
        private long _PARId = default(long);
        private long _PId = default(long);
        private int _RankNum = default(int);
        /// <summary>
        /// Starts false to match DefaultValue(default(bool)) on the property below.
        /// </summary>
        private bool _FightState = default(bool);
        private long _FightTime = default(long);
        private string _Version = "";

        public InstPlayerArenaRank()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"PARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PARId
        {
            get { return _PARId; }
            set { _PARId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"RankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RankNum
        {
            get { return _RankNum; }
            set { _RankNum = value; }
        }
        /// <summary>
        /// Encoded as a varint 0 or 1 under tag 4, key byte 32.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"FightState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool FightState
        {
            get { return _FightState; }
            set { _FightState = value; }
        }
        /// <summary>
        /// Raw long timestamp field with no unit enforced by the class; 0 is the default and is
        /// omitted when serialized.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"FightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long FightTime
        {
            get { return _FightTime; }
            set { _FightTime = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Shares PId and RankNum names with InstPlayerArenaRank, and here too they sit at tags 2 and
    /// 3, but the serializer treats the two contracts as unrelated messages.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstPlayerArenaRankReward")]
    public class InstPlayerArenaRankReward : IExtensible
    {
        private long _PARRId = default(long);
        private long _PId = default(long);
        private int _RankNum = default(int);
        private long _RankTime = default(long);
        private long _SendTime = default(long);
        private string _Version = "";

        public InstPlayerArenaRankReward()
        {
        }

        /// <summary>
        /// Tag 1 long; a value of 0 is omitted, so a reader sees the same 0 whether it was sent or
        /// not.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"PARRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PARRId
        {
            get { return _PARRId; }
            set { _PARRId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"RankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RankNum
        {
            get { return _RankNum; }
            set { _RankNum = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"RankTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long RankTime
        {
            get { return _RankTime; }
            set { _RankTime = value; }
        }
        /// <summary>
        /// Third long in this class stored as varint; a value such as 1,000,000 takes three bytes
        /// after the one-byte key 40.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"SendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Three numeric members and Version, the same shape as InstMineralDefenderHero apart from
    /// names.
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstPlayerArenaTeam")]
    public class InstPlayerArenaTeam : IExtensible
    {
        private long _PTId = default(long);
        private long _PId = default(long);
        private int _HeroId = default(int);
        private string _Version = "";

        public InstPlayerArenaTeam()
        {
        }

        /// <summary>
        /// Tag 1 long; because tags, not names, identify members, this field can be read from any
        /// message using tag 1 as a varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"PTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PTId
        {
            get { return _PTId; }
            set { _PTId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        /// <summary>
        /// Version here is tag 4, whereas in InstPlayer it is tag 23; each class numbers its own
        /// members from 1.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member; code holding an InstPlayerArenaTeam reference must cast to
        /// IExtensible to call it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
