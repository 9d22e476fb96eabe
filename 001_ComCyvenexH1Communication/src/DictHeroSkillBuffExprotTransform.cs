/*
 * Declares DictHeroSkillBuffExprotTransform, a protobuf-net message of three varint ints at tags 1
 * to 3 and one 4-byte float at tag 4. DictHeroSkillBuffFactorTransform has the same wire layout.
 * The first four tags of DictHeroSkillExprotTransform also match, so its extra tag 5 would land
 * here as unknown data.
 */
namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkillBuffExprotTransform")]
    public class DictHeroSkillBuffExprotTransform : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds tags above 4 read from the wire, such as a tag 5 from a wider layout, so they are
        /// written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _HSBETId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSBETId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBETId
        {
            get { return _HSBETId; }
            set { _HSBETId = value; }
        }
        private int _HSBEId = default(int);
        /// <summary>
        /// HSBEId has the same name and type as tag 1 of DictHeroSkillBuffExport. No check ties the
        /// two together here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HSBEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSBEId
        {
            get { return _HSBEId; }
            set { _HSBEId = value; }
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
        /// No scaling is done: 0.5 and 50 are stored and sent exactly as given, as four bytes after
        /// key 0x25. Only exactly 0 is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"TransformPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float TransformPercent
        {
            get { return _TransformPercent; }
            set { _TransformPercent = value; }
        }
        /// <summary>
        /// Returns the unknown-field buffer, or null when none exists and createIfMissing is false.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
