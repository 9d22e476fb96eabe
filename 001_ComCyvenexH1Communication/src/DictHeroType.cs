/*
 * Holds one hero type entry as a protobuf-net message: an int HTId on tag 1 and two strings,
 * HTName and StaticName, on tags 2 and 3. Empty strings equal the DefaultValue and are not sent,
 * so readers get "" back from the initializers. Tags the class does not declare are kept by the
 * extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroType")]
    public class DictHeroType : IExtensible
    {
        private IExtension extensionObject;
        private int _HTId = default(int);
        /// <summary>
        /// Strings are written length-prefixed in UTF-8.
        /// </summary>
        private string _HTName = "";
        private string _StaticName = "";

        public DictHeroType() { }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"HTId", DataFormat = DataFormat.TwosComplement)]
        public int HTId
        {
            get { return _HTId; }
            set { _HTId = value; }
        }

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"HTName", DataFormat = DataFormat.Default)]
        public string HTName
        {
            get { return _HTName; }
            set { _HTName = value; }
        }

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = DataFormat.Default)]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
