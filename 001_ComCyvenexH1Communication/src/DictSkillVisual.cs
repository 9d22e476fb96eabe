/*
 * Describes a protobuf-net message of SVId, SVName and StaticName. Tags that are left out decode
 * to 0 or "", and extra tags are kept in the extension object so they can be written out again.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillVisual")]
    public partial class DictSkillVisual : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SVId = default(int);
        /// <summary>
        /// Written as key 08 followed by the varint. The value 5 encodes as 05, so a small id costs
        /// two bytes in total.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SVId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SVId
        {
            get { return _SVId; }
            set { _SVId = value; }
        }
        
        private string _SVName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SVName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SVName
        {
            get { return _SVName; }
            set { _SVName = value; }
        }
        
        private string _StaticName = "";
        /// <summary>
        /// Tag 3 has key 1A. An empty StaticName equals the default and is not emitted, while a
        /// single space would be written as 1A 01 20.
        /// </summary>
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
