/*
 * Describes a three-field protobuf-net message, an int PropId followed by two strings. Each
 * property wraps its field without validation, and undeclared tags stay in the extension slot.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictProp")]
    public class DictProp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _PropId = default(int);
        private string _PropName = "";
        private string _StaticName = "";
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        /// <summary>
        /// Both strings default to "", and an empty value adds no bytes, so a record with only
        /// PropId set serializes to just its key and varint.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"PropName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PropName
        {
            get { return _PropName; }
            set { _PropName = value; }
        }
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        /// <summary>
        /// Delegates to the protobuf-net helper, which creates the extension only on request.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
