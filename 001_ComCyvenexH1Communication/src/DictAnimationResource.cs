/*
 * Describes one animation resource entry as a protobuf-net contract: an integer key, a name, a
 * resource location string, a playback time and a loop flag. The members are plain fields behind
 * accessors, and on the wire only the tag numbers 1 to 5 identify them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictAnimationResource")]
    public class DictAnimationResource : IExtensible
    {
        private IExtension extensionObject;

        private int _ARId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ARId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ARId
        {
            get { return _ARId; }
            set { _ARId = value; }
        }
        private string _ARName = "";
        [ProtoMember(2, IsRequired = false, Name = @"ARName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ARName
        {
            get { return _ARName; }
            set { _ARName = value; }
        }
        private string _ResUrl = "";
        [ProtoMember(3, IsRequired = false, Name = @"ResUrl", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ResUrl
        {
            get { return _ResUrl; }
            set { _ResUrl = value; }
        }
        private float _AnimationTime = default(float);
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes after key 0x25. For example, 1.5
        /// becomes 0x25 00 00 C0 3F. A value of 0 is the default and is not written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"AnimationTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AnimationTime
        {
            get { return _AnimationTime; }
            set { _AnimationTime = value; }
        }
        private bool _IsLoop = default(bool);
        /// <summary>
        /// IsLoop is a varint bool: true is sent as 1 after key 0x28, and false is omitted.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"IsLoop", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsLoop
        {
            get { return _IsLoop; }
            set { _IsLoop = value; }
        }
        /// <summary>
        /// Exposes the unknown-field store to protobuf-net, which creates it only on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
