/*
 * Holds one reward row tied to a defence record as a protobuf-net message. It carries its own id,
 * the DHId of the defence record, the rewarded player and a reward state, with Version at tag 5.
 * All numbers are varints and are skipped when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //召唤英雄奖励
    [ProtoContract(Name = @"InstDefendReward")]
    [Serializable]
    public class InstDefendReward : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _DRId = default(long);
        private long _DHId = default(long);
        private long _PId = default(long);
        /// <summary>
        /// RewardState is a plain int with default 0. Because 0 is never written, a reader cannot
        /// tell a state of 0 from a field that was never set.
        /// </summary>
        private int _RewardState = default(int);

        //主健ID
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long DRId
        {
            get { return _DRId; }
            set { _DRId = value; }
        }

        //防守记录
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DHId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long DHId
        {
            get { return _DHId; }
            set { _DHId = value; }
        }

        //奖励玩家
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }

        //奖励状态
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RewardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RewardState
        {
            get { return _RewardState; }
            set { _RewardState = value; }
        }

        /// <summary>
        /// Version is the last tag, 5, and is not sent while it is empty.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Exposes the extension store to protobuf-net so that fields with unknown tags survive a
        /// read-then-write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
