/*
 * Holds one database settings record for a zone as a protobuf-net contract: two integer keys, four
 * connection strings, a memcached switch and a version string. Each property only reads and writes
 * its backing field. The tag number on each ProtoMember, not the property name, identifies a value
 * on the wire, so both sides must agree on those numbers. Tags that this class does not declare
 * are kept in the extension object, so a read followed by a write does not drop them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfigZoneDb")]
    public class ConfigZoneDb : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates this only when it meets tags the class does not declare. Keeping it
        /// lets another sender's extra fields survive being re-serialized here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private int _ZDId = default(int);
        /// <summary>
        /// TwosComplement selects plain varint encoding, so ZDId = 5 is written as the two bytes
        /// 0x08 0x05. A negative value takes ten bytes, because a varint stores it as a 64-bit
        /// quantity.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ZDId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ZDId
        {
            get { return _ZDId; }
            set { _ZDId = value; }
        }
        private int _ZoneId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ZoneId
        {
            get { return _ZoneId; }
            set { _ZoneId = value; }
        }
        /// <summary>
        /// Strings start as empty, which matches DefaultValue, so an unset or empty DbDriverName is
        /// left off the wire and reads back as empty.
        /// </summary>
        private string _DbDriverName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DbDriverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DbDriverName
        {
            get { return _DbDriverName; }
            set { _DbDriverName = value; }
        }
        private string _DbUrl = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DbUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DbUrl
        {
            get { return _DbUrl; }
            set { _DbUrl = value; }
        }
        private string _DbUser = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DbUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DbUser
        {
            get { return _DbUser; }
            set { _DbUser = value; }
        }
        /// <summary>
        /// DbPwd is stored and serialized exactly like the other strings; it is a length-delimited
        /// field with key 0x32.
        /// </summary>
        private string _DbPwd = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DbPwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DbPwd
        {
            get { return _DbPwd; }
            set { _DbPwd = value; }
        }
        /// <summary>
        /// A bool at tag 7 is written as key 0x38 followed by 1 when true. False equals the default
        /// and is not written.
        /// </summary>
        private bool _MemcachedEnabled = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MemcachedEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool MemcachedEnabled
        {
            get { return _MemcachedEnabled; }
            set { _MemcachedEnabled = value; }
        }
        private string _Version = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Explicit interface member that passes the extensionObject field by reference to
        /// protobuf-net. The library allocates the field only when createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
