/*
 * Declares DictHeroSkill, a protobuf-net message of 26 optional members tagged 1 to 26: nine ints
 * written as plain varints, nine floats written as 4-byte fixed values, six strings and two bools.
 * Each property only reads or writes its backing field, with no checks, so any value, including
 * negatives or null strings, is stored as given. When writing, protobuf-net matches members by tag
 * number and skips any member still equal to its DefaultValue. When reading, tags it does not know
 * go to the extension object, so they survive a read and rewrite.
 */
namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Serializable marks the type for .NET runtime serialization. ProtoContract gives it the
    /// contract name DictHeroSkill, which appears in schemas built from the type, not in the binary
    /// data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkill")]
    public class DictHeroSkill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps fields read from the wire whose tag numbers none of the 26 members claims. It
        /// stays null until GetExtensionObject is asked to create it, so an instance with no
        /// unknown data carries no extra buffer.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The initializer must equal the DefaultValue below. A value equal to DefaultValue is not
        /// written, and a reader that finds the tag missing keeps the initializer, so the two must
        /// agree for a round trip to return the same number.
        /// </summary>
        private int _HSId = default(int);
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint. HSId = 150 goes out as key 0x08, then 0x96
        /// 0x01: three bytes in all. A negative value takes ten varint bytes plus the key.
        /// Renumbering any tag stops existing data from reading back into the right member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        private int _SCId = default(int);
        /// <summary>
        /// The key here is (2 &lt;&lt; 3) | 0 = 0x10. A value of 0 is not written at all and reads
        /// back as 0 from the initializer, so a reader cannot tell an absent SCId from one set to
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SCId
        {
            get { return _SCId; }
            set { _SCId = value; }
        }
        private int _HeroId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        /// <summary>
        /// Strings start as "" to match DefaultValue(""), so an empty name is not written. A null
        /// assigned here is also left out, and the reader keeps the "" initializer, so null comes
        /// back as "".
        /// </summary>
        private string _SkillName = "";
        /// <summary>
        /// Tag 4 with wire type 2 gives key 0x22, then a varint byte count, then the UTF-8 bytes.
        /// For example, "Fire" is sent as 0x22 0x04 plus four bytes, six in all. A multibyte
        /// character counts each of its UTF-8 bytes in the length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"SkillName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillName
        {
            get { return _SkillName; }
            set { _SkillName = value; }
        }
        private string _SkillDesc = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"SkillDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillDesc
        {
            get { return _SkillDesc; }
            set { _SkillDesc = value; }
        }
        private int _SkillSeq = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SkillSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillSeq
        {
            get { return _SkillSeq; }
            set { _SkillSeq = value; }
        }
        private float _AnimationTime = default(float);
        /// <summary>
        /// FixedSize floats always take four bytes after the key. Tag 7 with wire type 5 gives key
        /// (7 &lt;&lt; 3) | 5 = 0x3D, so any nonzero AnimationTime costs five bytes. Only exactly 0
        /// is skipped as the default; 0.001 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"AnimationTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float AnimationTime
        {
            get { return _AnimationTime; }
            set { _AnimationTime = value; }
        }
        private float _ReleaseTime = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ReleaseTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ReleaseTime
        {
            get { return _ReleaseTime; }
            set { _ReleaseTime = value; }
        }
        private float _CDTime = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float CDTime
        {
            get { return _CDTime; }
            set { _CDTime = value; }
        }
        private float _BeforeCDTime = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"BeforeCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float BeforeCDTime
        {
            get { return _BeforeCDTime; }
            set { _BeforeCDTime = value; }
        }
        private float _AfterCDTime = default(float);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"AfterCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float AfterCDTime
        {
            get { return _AfterCDTime; }
            set { _AfterCDTime = value; }
        }
        private float _StartCDTime = default(float);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"StartCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float StartCDTime
        {
            get { return _StartCDTime; }
            set { _StartCDTime = value; }
        }
        private float _SelectTargetRange = default(float);
        /// <summary>
        /// No range check: a negative or NaN SelectTargetRange is stored and sent like any other
        /// float. NaN is not equal to the 0 default, so it is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"SelectTargetRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float SelectTargetRange
        {
            get { return _SelectTargetRange; }
            set { _SelectTargetRange = value; }
        }
        private string _HeroAnimation = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"HeroAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string HeroAnimation
        {
            get { return _HeroAnimation; }
            set { _HeroAnimation = value; }
        }
        private int _LessThanHeroLevel = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"LessThanHeroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LessThanHeroLevel
        {
            get { return _LessThanHeroLevel; }
            set { _LessThanHeroLevel = value; }
        }
        private int _DefaultFightExp = default(int);
        /// <summary>
        /// From tag 16 on, the key needs two varint bytes: (16 &lt;&lt; 3) | 0 = 128 encodes as
        /// 0x80 0x01. So DefaultFightExp = 5 takes three bytes, where a tag below 16 would take
        /// two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"DefaultFightExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DefaultFightExp
        {
            get { return _DefaultFightExp; }
            set { _DefaultFightExp = value; }
        }
        private int _GrowUpFightExp = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"GrowUpFightExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GrowUpFightExp
        {
            get { return _GrowUpFightExp; }
            set { _GrowUpFightExp = value; }
        }
        private int _ReleaseWeight = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"ReleaseWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReleaseWeight
        {
            get { return _ReleaseWeight; }
            set { _ReleaseWeight = value; }
        }
        private float _PauseStartTime = default(float);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"PauseStartTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float PauseStartTime
        {
            get { return _PauseStartTime; }
            set { _PauseStartTime = value; }
        }
        private float _PauseEndTime = default(float);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"PauseEndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float PauseEndTime
        {
            get { return _PauseEndTime; }
            set { _PauseEndTime = value; }
        }
        private int _HQId = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQId
        {
            get { return _HQId; }
            set { _HQId = value; }
        }
        private bool _ReplaceNormalAttack = default(bool);
        /// <summary>
        /// Bools go out as a varint 0 or 1. Since false is the default, only true is written, as
        /// key (22 &lt;&lt; 3) = 176, encoded 0xB0 0x01, followed by 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"ReplaceNormalAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ReplaceNormalAttack
        {
            get { return _ReplaceNormalAttack; }
            set { _ReplaceNormalAttack = value; }
        }
        private bool _CanBeSilence = default(bool);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"CanBeSilence", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool CanBeSilence
        {
            get { return _CanBeSilence; }
            set { _CanBeSilence = value; }
        }
        private string _ResourceName = "";
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"ResourceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResourceName
        {
            get { return _ResourceName; }
            set { _ResourceName = value; }
        }
        private string _SkillAudio = "";
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"SkillAudio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillAudio
        {
            get { return _SkillAudio; }
            set { _SkillAudio = value; }
        }
        private string _SkillImage = "";
        /// <summary>
        /// SkillImage holds the highest tag, 26, and tags 1 to 26 have no gaps, so a new member
        /// needs 27 or above. A reader built from this class keeps such a tag in the extension
        /// object instead of failing on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"SkillImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillImage
        {
            get { return _SkillImage; }
            set { _SkillImage = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation, so it can be reached only through that interface.
        /// With createIfMissing false it returns whatever extensionObject holds, null if no unknown
        /// data was stored. With true it creates the buffer, keeps it in extensionObject and
        /// returns it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
