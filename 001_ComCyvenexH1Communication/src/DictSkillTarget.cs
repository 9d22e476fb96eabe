/*
 * Holds an int id and two strings as a protobuf-net contract. Each getter and setter only reads or
 * stores its backing field, with no validation or change tracking.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillTarget")]
    public partial class DictSkillTarget : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not a ProtoMember itself. protobuf-net reaches it only through the GetExtensionObject
        /// method at the bottom.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _STId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"STId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }
        
        private string _STName = "";
        /// <summary>
        /// A string at tag 2 is length-delimited with key 12. A text of 200 UTF-8 bytes needs a
        /// two-byte length prefix, C8 01.
        /// </summary>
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
        /// With createIfMissing false this may return null, when nothing unknown was read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
