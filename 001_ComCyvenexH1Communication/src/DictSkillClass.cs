/*
 * Defines a protobuf-net message with an int at tag 1 and strings at tags 2 and 3, each left out
 * of the output while it still equals its declared default.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillClass")]
    public partial class DictSkillClass : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SCId = default(int);
        /// <summary>
        /// Written as a varint. The value 150 becomes 08 96 01, and a negative value takes ten
        /// bytes. 0 is never written, so an explicit 0 reads back the same as an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SCId
        {
            get { return _SCId; }
            set { _SCId = value; }
        }
        
        private string _SCName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SCName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SCName
        {
            get { return _SCName; }
            set { _SCName = value; }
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
        /// protobuf-net calls this to store tags the class does not declare, so those tags survive
        /// a round trip. With false it returns the current object, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
