/*
 * Carries one record as a flat protobuf-net message of fifteen optional fields: eleven ints and
 * two strings as varints or length-prefixed text, plus two floats as fixed four-byte values. Each
 * property only reads and writes its backing field, so the wire format comes entirely from the
 * ProtoMember tags and the DefaultValue attributes. Tags this class does not declare are kept in
 * the extension slot while reading and written back out, so a round trip does not drop them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    /// <summary>
    /// Only tag numbers identify fields on the wire; the contract and member Name strings are not
    /// encoded. Properties can be renamed freely, but changing a tag or its DataFormat makes
    /// existing bytes land in the wrong member or fail to read.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DictMineral")]
    public class DictMineral : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true, which it does when
        /// reading meets an undeclared tag. After that, the same object holds every later unknown
        /// field of this instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _MId = default(int);
        /// <summary>
        /// Strings start empty rather than null, matching their DefaultValue of "", so an untouched
        /// instance writes nothing for tags 2 and 13.
        /// </summary>
        private string _MName = "";
        private int _MClassId = default(int);
        private int _MPropId = default(int);
        private int _MNum = default(int);
        /// <summary>
        /// FixedSize floats always cost a key plus exactly four bytes, whatever their value; for
        /// tag 6 the key is (6 &lt;&lt; 3) | 5 = 53.
        /// </summary>
        private float _PerHeroSpeed = default(float);
        private float _ProductCount = default(float);
        private int _ProductClassId = default(int);
        private int _ProductPropId = default(int);
        private int _ProductObjId = default(int);
        private int _PLevLimit = default(int);
        private int _Weight = default(int);
        private string _Background = "";
        private int _NPCSearchCDSecond = default(int);
        private int _PlayerSearchCDSecond = default(int);
        /// <summary>
        /// With IsRequired false, any value equal to its DefaultValue is skipped when writing. MId
        /// of 0 produces no bytes, while MId of 300 produces key 0x08 followed by the two-byte
        /// varint 0xAC 0x02.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"MId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MId
        {
            get { return _MId; }
            set { _MId = value; }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"MName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MName
        {
            get { return _MName; }
            set { _MName = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint, so small non-negative values are short, but a
        /// negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"MClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MClassId
        {
            get { return _MClassId; }
            set { _MClassId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"MPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MPropId
        {
            get { return _MPropId; }
            set { _MPropId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"MNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MNum
        {
            get { return _MNum; }
            set { _MNum = value; }
        }
        [DefaultValue(default(float))]
        [ProtoMember(6, IsRequired = false, Name = @"PerHeroSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float PerHeroSpeed
        {
            get { return _PerHeroSpeed; }
            set { _PerHeroSpeed = value; }
        }
        [DefaultValue(default(float))]
        [ProtoMember(7, IsRequired = false, Name = @"ProductCount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ProductCount
        {
            get { return _ProductCount; }
            set { _ProductCount = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"ProductClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProductClassId
        {
            get { return _ProductClassId; }
            set { _ProductClassId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"ProductPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProductPropId
        {
            get { return _ProductPropId; }
            set { _ProductPropId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"ProductObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProductObjId
        {
            get { return _ProductObjId; }
            set { _ProductObjId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"PLevLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PLevLimit
        {
            get { return _PLevLimit; }
            set { _PLevLimit = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(12, IsRequired = false, Name = @"Weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name = @"Background", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Background
        {
            get { return _Background; }
            set { _Background = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name = @"NPCSearchCDSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NPCSearchCDSecond
        {
            get { return _NPCSearchCDSecond; }
            set { _NPCSearchCDSecond = value; }
        }
        /// <summary>
        /// Tag 15 is the last one whose key fits in one byte ((15 &lt;&lt; 3) | 0 = 120); a field
        /// added with tag 16 or above needs a two-byte key.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(15, IsRequired = false, Name = @"PlayerSearchCDSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerSearchCDSecond
        {
            get { return _PlayerSearchCDSecond; }
            set { _PlayerSearchCDSecond = value; }
        }
        /// <summary>
        /// An explicit interface implementation, reachable only through an IExtensible reference.
        /// It passes the backing field by ref so the helper can create and store the extension
        /// lazily, and it returns null when none exists and createIfMissing is false.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
