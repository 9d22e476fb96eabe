/*
 * Wraps UAId, ApplyName and StaticName as a protobuf-net message of optional fields at tags 1 to
 * 3. The getters and setters only read and store their backing fields.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictUnionApply")]
    public partial class DictUnionApply : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _UAId = default(int);
        /// <summary>
        /// Encoded as key 08 plus a varint. Any int is accepted, and negatives take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"UAId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UAId
        {
            get { return _UAId; }
            set { _UAId = value; }
        }
        
        private string _ApplyName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ApplyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ApplyName
        {
            get { return _ApplyName; }
            set { _ApplyName = value; }
        }
        
        private string _StaticName = "";
        /// <summary>
        /// Tag 3, key 1A. It is declared after ApplyName, but the tags fix the order on the wire,
        /// not the order in the source.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        
        /// <summary>
        /// Creates the extension object only when asked with true, so instances with no unknown
        /// data never get one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
