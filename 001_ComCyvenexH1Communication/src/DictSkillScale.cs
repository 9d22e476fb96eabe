/*
 * Defines a three-member protobuf-net contract: the int SSId, then the strings SSName and
 * StaticName. The tag numbers are explicit, so the order of members in the source does not affect
 * the encoding.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillScale")]
    public partial class DictSkillScale : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SSId = default(int);
        /// <summary>
        /// IsRequired is false, so decoding data without tag 1 leaves SSId at 0 instead of failing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SSId
        {
            get { return _SSId; }
            set { _SSId = value; }
        }
        
        private string _SSName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SSName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SSName
        {
            get { return _SSName; }
            set { _SSName = value; }
        }
        
        private string _StaticName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        
        /// <summary>
        /// Returns the extension that holds any unrecognised tags. Nothing here reads it;
        /// protobuf-net uses it to write those tags out again when the object is serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
