/*
 * Declares DictHeroSkillBuffFactor, a protobuf-net message of six optional members: varint ints at
 * tags 1 to 3, 4-byte floats at tags 4 and 5, and a string at tag 6. Properties accept any value
 * without checks. Its layout is tag-for-tag the same as DictHeroSkillBuffExport, so data written
 * as either reads as the other. Values equal to their defaults are not sent.
 */
namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkillBuffFactor")]
    public class DictHeroSkillBuffFactor : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores unrecognized tags, anything above 6, between a read and the next write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _HSBFId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSBFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBFId
        {
            get { return _HSBFId; }
            set { _HSBFId = value; }
        }
        private int _HSBId = default(int);
        /// <summary>
        /// HSBId has the same name and type as tag 1 of DictHeroSkillBuff. This class does not
        /// check that such a record exists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HSBId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
        }
        private int _BFId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BFId
        {
            get { return _BFId; }
            set { _BFId = value; }
        }
        private float _DefaultBFNum = default(float);
        /// <summary>
        /// DefaultBFNum is a 4-byte fixed float at tag 4. Any nonzero value, including negatives or
        /// NaN, is sent as five bytes; exactly 0 is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DefaultBFNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultBFNum
        {
            get { return _DefaultBFNum; }
            set { _DefaultBFNum = value; }
        }
        private float _GrowUpNum = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"GrowUpNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float GrowUpNum
        {
            get { return _GrowUpNum; }
            set { _GrowUpNum = value; }
        }
        private string _ValType = "";
        /// <summary>
        /// ValType is not checked against any set. Empty and null both go unwritten and read back
        /// as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        /// <summary>
        /// Creates or returns the unknown-field buffer held in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
