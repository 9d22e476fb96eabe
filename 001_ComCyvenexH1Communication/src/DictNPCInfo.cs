/*
 * Wraps one int and two strings as a three-field protobuf-net message; properties are plain
 * pass-throughs and the extension slot preserves undeclared tags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictNPCInfo")]
    public class DictNPCInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _NIId = default(int);
        private string _Name = "";
        private string _NpcDesc = "";
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"NIId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NIId
        {
            get { return _NIId; }
            set { _NIId = value; }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// The length prefix counts UTF-8 bytes, not characters, so a string of non-ASCII text is
        /// longer on the wire than its Length suggests.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"NpcDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NpcDesc
        {
            get { return _NpcDesc; }
            set { _NpcDesc = value; }
        }
        /// <summary>
        /// Returns the stored extension, creating it only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
