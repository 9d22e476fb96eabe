/*
 * Stores an int and two strings as a three-field protobuf-net message with the same tag layout as
 * the collide record: int at tag 1 and strings at tags 2 and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictProjectileTrajectory")]
    public class DictProjectileTrajectory : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _PTId = default(int);
        private string _PTName = "";
        private string _StaticName = "";
        /// <summary>
        /// PTId of 0 matches the default and is omitted when writing, so 0 also comes back for a
        /// message that never carried the field.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"PTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PTId
        {
            get { return _PTId; }
            set { _PTId = value; }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"PTName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PTName
        {
            get { return _PTName; }
            set { _PTName = value; }
        }
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        /// <summary>
        /// Returns or creates the container that keeps unknown tags between read and write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
