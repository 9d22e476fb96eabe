/*
 * Declares DictHeroSkillBuffExport, a protobuf-net message of six optional members: three varint
 * ints at tags 1 to 3, two 4-byte floats at tags 4 and 5, and a string at tag 6. Its tag numbers
 * and wire types match DictHeroSkillBuffFactor member for member. Bytes written as one therefore
 * read as the other without error, with values landing in the members of the same tag.
 */
namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkillBuffExport")]
    public class DictHeroSkillBuffExport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps any tag above 6 met while reading, so it is written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _HSBEId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSBEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBEId
        {
            get { return _HSBEId; }
            set { _HSBEId = value; }
        }
        private int _HSBId = default(int);
        /// <summary>
        /// HSBId shares its name and int type with tag 1 of DictHeroSkillBuff. No member here
        /// confirms that such a record exists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HSBId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
        }
        private int _SEId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"SEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SEId
        {
            get { return _SEId; }
            set { _SEId = value; }
        }
        private float _DefaultNum = default(float);
        /// <summary>
        /// The key for tag 4 with wire type 5 is 0x25, then four value bytes. A DefaultNum of
        /// exactly 0 is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DefaultNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultNum
        {
            get { return _DefaultNum; }
            set { _DefaultNum = value; }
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
        /// ValType is a free string; no member checks it against a set of allowed values. "" is the
        /// default and is not written, and null reads back as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        /// <summary>
        /// Gives protobuf-net the unknown-field buffer, creating it in extensionObject on request.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
