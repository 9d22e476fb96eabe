/*
 * Maps one record onto a protobuf-net message with five int fields sent as varints and two
 * strings, MId plus four level ids between Name and StaticName. Each property wraps its private
 * field with no checks, so values go through serialization exactly as set. Tags this class does
 * not declare are held in the extension slot and written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictModule")]
    public class DictModule : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _MId = default(int);
        private string _Name = "";
        private int _ShowPLId = default(int);
        private int _OpenPLId = default(int);
        private int _ShowVLId = default(int);
        private int _OpenVLId = default(int);
        private string _StaticName = "";
        /// <summary>
        /// A non-default MId of 5 writes as exactly two bytes, key 0x08 followed by 0x05; a value
        /// of 0 writes nothing.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"MId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MId
        {
            get { return _MId; }
            set { _MId = value; }
        }
        /// <summary>
        /// Strings are written as a key, a varint byte length, and UTF-8 bytes, so "abc" takes
        /// 0x12, 0x03 and three more bytes. A null value is not written, so it reads back as the
        /// empty string the field starts with.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// The four level-id properties have no ordering rule between them here; the Show and Open
        /// pairs are stored and sent independently.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"ShowPLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShowPLId
        {
            get { return _ShowPLId; }
            set { _ShowPLId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"OpenPLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenPLId
        {
            get { return _OpenPLId; }
            set { _OpenPLId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"ShowVLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShowVLId
        {
            get { return _ShowVLId; }
            set { _ShowVLId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"OpenVLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenVLId
        {
            get { return _OpenVLId; }
            set { _OpenVLId = value; }
        }
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        /// <summary>
        /// Gives protobuf-net access to the unknown-field store through the explicit IExtensible
        /// implementation.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
