/*
 * Declares DictHeroSkillBuff, a protobuf-net message of 11 optional members tagged 1 to 11: seven
 * ints as plain varints, three 4-byte floats and one string. Properties store exactly what they
 * are given. Members equal to their DefaultValue are not written, and unknown tags are kept in the
 * extension object for the next write.
 */
namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkillBuff")]
    public class DictHeroSkillBuff : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps tags this class does not declare, such as any tag above 11, so that rewriting a
        /// deserialized instance does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _HSBId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSBId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
        }
        private int _HSId = default(int);
        /// <summary>
        /// HSId has the same name and int type as tag 1 of DictHeroSkill but sits at tag 2 here.
        /// Nothing in this class checks that a DictHeroSkill with this value exists. A 0 may mean
        /// absent or written as 0; the reader cannot tell which.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        private int _BCId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BCId
        {
            get { return _BCId; }
            set { _BCId = value; }
        }
        private int _BALId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"BALId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BALId
        {
            get { return _BALId; }
            set { _BALId = value; }
        }
        private float _DefaultBuffTime = default(float);
        /// <summary>
        /// Both buff times are plain floats with no link between them in this class. Each is
        /// skipped on the wire only when exactly 0, and otherwise costs five bytes: a one-byte key
        /// and four value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"DefaultBuffTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultBuffTime
        {
            get { return _DefaultBuffTime; }
            set { _DefaultBuffTime = value; }
        }
        private float _GrowUpBuffTime = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"GrowUpBuffTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float GrowUpBuffTime
        {
            get { return _GrowUpBuffTime; }
            set { _GrowUpBuffTime = value; }
        }
        private float _TickTime = default(float);
        /// <summary>
        /// TickTime accepts any float, including zero, negative values or NaN. Nothing here relates
        /// it to MaxTickNum or the buff times.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TickTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float TickTime
        {
            get { return _TickTime; }
            set { _TickTime = value; }
        }
        private int _MaxTickNum = default(int);
        /// <summary>
        /// All 11 tags are below 16, so every key here is a single byte. For example, MaxTickNum =
        /// 3 is sent as 0x40 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"MaxTickNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxTickNum
        {
            get { return _MaxTickNum; }
            set { _MaxTickNum = value; }
        }
        private int _HSRId = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"HSRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }
        private int _STId = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"STId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }
        private string _BuffAnimation = "";
        /// <summary>
        /// A null BuffAnimation is not written and reads back as the "" initializer, so null and
        /// empty are the same after a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"BuffAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BuffAnimation
        {
            get { return _BuffAnimation; }
            set { _BuffAnimation = value; }
        }
        /// <summary>
        /// Returns the stored buffer of unknown fields, creating it only when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
