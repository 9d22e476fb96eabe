/*
 * Declares DictHeroSkillExprotTransform, a protobuf-net message of three varint ints at tags 1 to
 * 3 and two 4-byte floats at tags 4 and 5. Tags 1 to 4 match the layout of the two buff transform
 * classes. A reader of those classes keeps this class's tag 5 in its extension object, and this
 * class reads theirs with GrowUpPercent left at 0.
 */
namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkillExprotTransform")]
    public class DictHeroSkillExprotTransform : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores any tag above 5 read from the wire so it survives a rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _HSETId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSETId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSETId
        {
            get { return _HSETId; }
            set { _HSETId = value; }
        }
        private int _HSEId = default(int);
        /// <summary>
        /// HSEId has the same name and type as tag 1 of DictHeroSkillExport. No member here checks
        /// that such a record exists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HSEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSEId
        {
            get { return _HSEId; }
            set { _HSEId = value; }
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
        /// TransformPercent is sent as four bytes after key 0x25, exactly as given, with no
        /// scaling.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"TransformPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float TransformPercent
        {
            get { return _TransformPercent; }
            set { _TransformPercent = value; }
        }
        private float _GrowUpPercent = default(float);
        /// <summary>
        /// Tag 5 with wire type 5 gives key 0x2D. A GrowUpPercent of exactly 0 is not written, so
        /// absent and zero read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"GrowUpPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float GrowUpPercent
        {
            get { return _GrowUpPercent; }
            set { _GrowUpPercent = value; }
        }
        /// <summary>
        /// Returns the unknown-field buffer, or null if none exists and createIfMissing is false.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
