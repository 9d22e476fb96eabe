/*
 * Describes one memcached endpoint for a zone as a protobuf-net contract: two integer keys, an
 * endpoint string, a weight, an expiry value and a version string. The properties are plain
 * accessors over their backing fields. The tag numbers on the ProtoMember attributes fix the wire
 * layout that both sides share.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfigZoneMemcached")]
    public class ConfigZoneMemcached : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds tags this class does not declare; protobuf-net fills it only when such tags
        /// arrive.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private int _ZMId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ZMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ZMId
        {
            get { return _ZMId; }
            set { _ZMId = value; }
        }
        private int _ZoneId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ZoneId
        {
            get { return _ZoneId; }
            set { _ZoneId = value; }
        }
        private string _MemcachedUrl = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MemcachedUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MemcachedUrl
        {
            get { return _MemcachedUrl; }
            set { _MemcachedUrl = value; }
        }
        /// <summary>
        /// Any int is accepted, including zero and negatives. Zero equals the default and is
        /// omitted when serializing, so a receiver cannot tell an explicit 0 from an absent value.
        /// </summary>
        private int _MemcachedWeight = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MemcachedWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MemcachedWeight
        {
            get { return _MemcachedWeight; }
            set { _MemcachedWeight = value; }
        }
        private int _MemcachedExpireHour = default(int);
        /// <summary>
        /// Tag 5 with varint encoding: a value of 24 is written as 0x28 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MemcachedExpireHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MemcachedExpireHour
        {
            get { return _MemcachedExpireHour; }
            set { _MemcachedExpireHour = value; }
        }
        private string _Version = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Gives protobuf-net the extension store by reference, so the store can be created on
        /// first need.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
