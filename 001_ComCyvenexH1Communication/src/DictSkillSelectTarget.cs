/*
 * Wraps SSTId, SSTName and StaticName in a protobuf-net message with optional tags 1, 2 and 3.
 * Unrecognised incoming tags go to an extension object that is created lazily.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillSelectTarget")]
    public partial class DictSkillSelectTarget : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SSTId = default(int);
        /// <summary>
        /// The TwosComplement format sign-extends negatives to 64 bits, so -1 takes ten bytes after
        /// the key. Non-negative values stay short.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SSTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SSTId
        {
            get { return _SSTId; }
            set { _SSTId = value; }
        }
        
        private string _SSTName = "";
        /// <summary>
        /// Defaults to "" in both the field and the attribute. A newly built instance and one
        /// decoded from data lacking tag 2 therefore look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SSTName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SSTName
        {
            get { return _SSTName; }
            set { _SSTName = value; }
        }
        
        private string _StaticName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
