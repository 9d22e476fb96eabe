/*
 * Serializes SRId, SRName and StaticName with protobuf-net under tags 1 to 3. Defaults (0 and
 * empty text) stay off the wire, so an all-default instance with no extension data encodes to zero
 * bytes.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillRange")]
    public partial class DictSkillRange : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SRId = default(int);
        /// <summary>
        /// Tag 1 with the varint wire type gives the key byte 08. A value of 300 then follows as AC
        /// 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SRId
        {
            get { return _SRId; }
            set { _SRId = value; }
        }
        
        private string _SRName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SRName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SRName
        {
            get { return _SRName; }
            set { _SRName = value; }
        }
        
        private string _StaticName = "";
        /// <summary>
        /// StaticName keeps tag 3, key byte 1A. Renumbering it would make data written with tag 3
        /// decode into the wrong member or into the extension object.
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
