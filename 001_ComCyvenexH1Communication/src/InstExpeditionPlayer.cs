/*
 * Tracks how many expedition challenges a player has made as a small protobuf-net message: a
 * unique id, the player's PId, the count so far and a Version, under tags 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //我挑战的怪
    [ProtoContract(Name = @"InstExpeditionPlayer")]
    [Serializable]
    public class InstExpeditionPlayer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// EPId is an int, while PId is a long, so EPId cannot hold values above 2,147,483,647.
        /// </summary>
        private int _EPId = default(int);
        private long _PId = default(long);
        /// <summary>
        /// CurNum starts at 0 and is not sent while it is 0; a count of 5 is sent as key 0x18
        /// followed by the single byte 0x05.
        /// </summary>
        private int _CurNum = default(int);

        //唯一编号
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EPId
        {
            get { return _EPId; }
            set { _EPId = value; }
        }

        //玩家编号PId
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }

        //已经挑战的次数
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CurNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CurNum
        {
            get { return _CurNum; }
            set { _CurNum = value; }
        }

        /// <summary>
        /// Version is tag 4 and defaults to an empty string.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Lets protobuf-net keep fields with unknown tags in extensionObject across a read and a
        /// write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
