/*
 * Maps an int and two strings to protobuf-net tags 1 to 3. None is required, so decoding an empty
 * buffer gives SEId 0 and both strings empty.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillExport")]
    public partial class DictSkillExport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true. That happens when
        /// incoming data carries tags this class lacks.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SEId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SEId
        {
            get { return _SEId; }
            set { _SEId = value; }
        }
        
        private string _SEName = "";
        /// <summary>
        /// Written as length-prefixed UTF-8: "abc" at tag 2 becomes 12 03 61 62 63. The empty
        /// default is skipped entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SEName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SEName
        {
            get { return _SEName; }
            set { _SEName = value; }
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
