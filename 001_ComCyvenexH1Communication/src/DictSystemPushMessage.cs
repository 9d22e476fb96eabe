/*
 * Defines a protobuf-net message of seven optional members: the ints SPMId and MsgType at tags 1
 * and 2, then five strings at tags 3 to 7. Defaults (0 or empty) are left out on write and
 * restored on read. No member is parsed or checked here.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSystemPushMessage")]
    public partial class DictSystemPushMessage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SPMId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SPMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SPMId
        {
            get { return _SPMId; }
            set { _SPMId = value; }
        }
        
        private int _MsgType = default(int);
        /// <summary>
        /// MsgType is a bare int with no enum behind it in this class. Any value passes through
        /// unchanged, including ones no reader expects.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        
        private string _MsgName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MsgName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MsgName
        {
            get { return _MsgName; }
            set { _MsgName = value; }
        }
        
        private string _MsgText = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MsgText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MsgText
        {
            get { return _MsgText; }
            set { _MsgText = value; }
        }
        
        private string _Days = "";
        /// <summary>
        /// Days and the Time member that follows are kept as raw text. No format is enforced, so
        /// any structure they have must be parsed by whoever uses them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Days", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Days
        {
            get { return _Days; }
            set { _Days = value; }
        }
        
        private string _Time = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        
        private string _StaticName = "";
        /// <summary>
        /// StaticName sits at tag 7 here, not at tag 3 as in the three-member contracts. This
        /// message's bytes therefore must not be decoded with those types.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        
        /// <summary>
        /// Gives protobuf-net a place to keep any tag other than 1 to 7, and to write it out again
        /// later.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
