/*
 * Maps STId, STName and StaticName to protobuf-net tags 1 to 3. This is the same tag and wire-type
 * layout as the other three-member contracts here, so bytes written by one decode into another
 * without error.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillTriger")]
    public partial class DictSkillTriger : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _STId = default(int);
        /// <summary>
        /// 0 is the DefaultValue, so a reader cannot tell an id set to 0 from one that was never
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"STId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }
        
        private string _STName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"STName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string STName
        {
            get { return _STName; }
            set { _STName = value; }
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
        /// Binds the private extensionObject field to protobuf-net's extension handling. The field
        /// is created on demand and then reused for the life of the object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
