/*
 * Describes one skill release record as a protobuf-net message with eighteen optional fields on
 * tags 1 to 18, mixing ints, floats, one bool and two strings. The class has no behavior beyond
 * storage: each property reads and writes its private field directly with no range checks, so a
 * value arrives exactly as the sender set it. Fields equal to their DefaultValue are dropped on
 * write and filled from the field initializers on read. Tags the class does not declare survive a
 * read-then-write cycle in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillRelease")]
    public class DictHeroSkillRelease : IExtensible
    {
        /// <summary>
        /// Holds unknown fields; stays null until a read meets one or protobuf-net asks with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        private int _HSRId = default(int);
        private int _HSId = default(int);
        /// <summary>
        /// The float fields here (ReleaseTime, BuffHitPercent, EffectDistance, EffectRange,
        /// BoomRadius) are all encoded FixedSize, four bytes each when nonzero.
        /// </summary>
        private float _ReleaseTime = default(float);
        private int _NeedSkillLevel = default(int);
        private int _SelfSOId = default(int);
        private int _TargetSOId = default(int);
        /// <summary>
        /// A false IsBreak equals its DefaultValue and is never written. Only true puts tag 7 on
        /// the wire, as a varint 1.
        /// </summary>
        private bool _IsBreak = default(bool);
        private int _ProjectileARId = default(int);
        private int _TerrainARId = default(int);
        private int _BeHitARId = default(int);
        private int _SBALId = default(int);
        private float _BuffHitPercent = default(float);
        /// <summary>
        /// Shares a name stem with BuffHitPercent but is typed int and sent as a varint, whereas
        /// BuffHitPercent is a four-byte float; the class does not combine the two.
        /// </summary>
        private int _BuffHitPercentCorrect = default(int);
        private float _EffectDistance = default(float);
        private float _EffectRange = default(float);
        private float _BoomRadius = default(float);
        /// <summary>
        /// Both audio strings start as "" and match DefaultValue(""). An empty name is therefore
        /// omitted on write and reads back as "" rather than null.
        /// </summary>
        private string _BeHitAudio = "";
        private string _AttackAudio = "";

        public DictHeroSkillRelease() { }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"HSRId", DataFormat = DataFormat.TwosComplement)]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }

        /// <summary>
        /// Tag 3 with FixedSize fixes ReleaseTime's wire type as 32-bit. Both ends must use the
        /// same tag and format for the value to be read back.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"ReleaseTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ReleaseTime
        {
            get { return _ReleaseTime; }
            set { _ReleaseTime = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"NeedSkillLevel", DataFormat = DataFormat.TwosComplement)]
        public int NeedSkillLevel
        {
            get { return _NeedSkillLevel; }
            set { _NeedSkillLevel = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"SelfSOId", DataFormat = DataFormat.TwosComplement)]
        public int SelfSOId
        {
            get { return _SelfSOId; }
            set { _SelfSOId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"TargetSOId", DataFormat = DataFormat.TwosComplement)]
        public int TargetSOId
        {
            get { return _TargetSOId; }
            set { _TargetSOId = value; }
        }

        [DefaultValue(default(bool))]
        [ProtoMember(7, IsRequired = false, Name = @"IsBreak", DataFormat = DataFormat.Default)]
        public bool IsBreak
        {
            get { return _IsBreak; }
            set { _IsBreak = value; }
        }

        /// <summary>
        /// The three ARId fields sit on tags 8 to 10 and are independent ints; zero in any of them
        /// is not sent.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"ProjectileARId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ProjectileARId
        {
            get { return _ProjectileARId; }
            set { _ProjectileARId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"TerrainARId", DataFormat = DataFormat.TwosComplement)]
        public int TerrainARId
        {
            get { return _TerrainARId; }
            set { _TerrainARId = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"BeHitARId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BeHitARId
        {
            get { return _BeHitARId; }
            set { _BeHitARId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"SBALId", DataFormat = DataFormat.TwosComplement)]
        public int SBALId
        {
            get { return _SBALId; }
            set { _SBALId = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(12, IsRequired = false, Name = @"BuffHitPercent", DataFormat = DataFormat.FixedSize)]
        public float BuffHitPercent
        {
            get { return _BuffHitPercent; }
            set { _BuffHitPercent = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"BuffHitPercentCorrect", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BuffHitPercentCorrect
        {
            get { return _BuffHitPercentCorrect; }
            set { _BuffHitPercentCorrect = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = @"EffectDistance", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float EffectDistance
        {
            get { return _EffectDistance; }
            set { _EffectDistance = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(15, IsRequired = false, Name = @"EffectRange", DataFormat = DataFormat.FixedSize)]
        public float EffectRange
        {
            get { return _EffectRange; }
            set { _EffectRange = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(16, IsRequired = false, Name = @"BoomRadius", DataFormat = DataFormat.FixedSize)]
        public float BoomRadius
        {
            get { return _BoomRadius; }
            set { _BoomRadius = value; }
        }

        [DefaultValue("")]
        [ProtoMember(17, IsRequired = false, Name = @"BeHitAudio", DataFormat = DataFormat.Default)]
        public string BeHitAudio
        {
            get { return _BeHitAudio; }
            set { _BeHitAudio = value; }
        }

        [DefaultValue("")]
        [ProtoMember(18, IsRequired = false, Name = @"AttackAudio", DataFormat = DataFormat.Default)]
        public string AttackAudio
        {
            get { return _AttackAudio; }
            set { _AttackAudio = value; }
        }
        /// <summary>
        /// protobuf-net calls this to get the unknown-field store. It delegates to
        /// Extensible.GetExtensionObject, which creates the store only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
