/*
 * Holds one template entry as a protobuf-net message: an int MTId on tag 1 and the strings Title
 * and Content on tags 2 and 3. The class only stores the text and does no formatting or
 * substitution on it. Empty strings match the DefaultValue and are not sent. Tags the class does
 * not declare are kept by the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictMailBoTemplate")]
    public class DictMailBoTemplate : IExtensible
    {
        private IExtension extensionObject;
        private int _MTId = default(int);
        private string _Title = "";
        /// <summary>
        /// Content can be any length; protobuf writes it with a length prefix, so no terminator or
        /// escaping is involved.
        /// </summary>
        private string _Content = "";

        public DictMailBoTemplate() { }

        [ProtoMember(1, IsRequired = false, Name = @"MTId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MTId
        {
            get { return _MTId; }
            set { _MTId = value; }
        }

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Title", DataFormat = DataFormat.Default)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"Content", DataFormat = DataFormat.Default)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
