/*
 * Declares DictHeroSkillBuffFactorTransform, a protobuf-net message of three varint ints at tags 1
 * to 3 and a 4-byte float at tag 4. Its wire layout matches DictHeroSkillBuffExprotTransform
 * exactly. Members left at 0 are not written.
 */
namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkillBuffFactorTransform")]
    public class DictHeroSkillBuffFactorTransform : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds any tag above 4 read from the wire so that it is re-emitted on write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _HSBFTId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSBFTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBFTId
        {
            get { return _HSBFTId; }
            set { _HSBFTId = value; }
        }
        private int _HSBFId = default(int);
        /// <summary>
        /// HSBFId has the same name and type as tag 1 of DictHeroSkillBuffFactor. Nothing here
        /// links or checks the two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HSBFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBFId
        {
            get { return _HSBFId; }
            set { _HSBFId = value; }
        }
        private int _TransformPropId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TransformPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TransformPropId
        {
            get { return _TransformPropId; }
            set { _TransformPropId = value; }
        }
        private float _TransformPercent = default(float);
        /// <summary>
        /// Sent as four bytes after key 0x25, with no scaling or range check. Exactly 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"TransformPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float TransformPercent
        {
            get { return _TransformPercent; }
            set { _TransformPercent = value; }
        }
        /// <summary>
        /// Creates the buffer in extensionObject only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
