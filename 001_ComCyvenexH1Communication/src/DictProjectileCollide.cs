/*
 * Pairs an int with two strings in a three-field protobuf-net message, exposing each through a
 * pass-through property and keeping undeclared tags in the extension slot.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictProjectileCollide")]
    public class DictProjectileCollide : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _PCId = default(int);
        private string _PCName = "";
        private string _StaticName = "";
        /// <summary>
        /// 0 is the default and is not written, so a record whose PCId is 0 cannot be told apart
        /// from one that omits it.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"PCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PCId
        {
            get { return _PCId; }
            set { _PCId = value; }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"PCName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PCName
        {
            get { return _PCName; }
            set { _PCName = value; }
        }
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        /// <summary>
        /// Lazily supplies the extension store through the explicit IExtensible implementation.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}      
