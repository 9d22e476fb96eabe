/*
 * Describes a defence history entry for an occupied dragon as a protobuf-net message. It holds the
 * entry id, the dragon id, the last attacker, the killer, a map id, the last attack time, a state
 * and a fight state. Tags 1 to 9 fix the wire layout, with Version at 9. Its DHId is the value
 * that InstDefendDetailHistory and InstDefendReward carry under the same name. Members equal to
 * their defaults are not sent, and they read back as those defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //防守记录
    [ProtoContract(Name = @"InstDefendHistory")]
    [Serializable]
    public class InstDefendHistory : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _DHId = default(long);
        private long _PLId = default(long);
        /// <summary>
        /// The last attacker and the killer are kept in separate fields, tags 3 and 4, so a reader
        /// cannot take one for the other.
        /// </summary>
        private long _AttackerId = default(long);
        private long _PMId = default(long);
        /// <summary>
        /// MId is an int, while the id fields around it are longs; widening or narrowing it changes
        /// how an older reader decodes values beyond the int range.
        /// </summary>
        private int _MId = default(int);
        private long _LastAttackTime = default(long);
        /// <summary>
        /// State and FightState are distinct tags 7 and 8. No code here ties one to the other, and
        /// each reads as 0 when absent.
        /// </summary>
        private int _State = default(int);
        private int _FightState = default(int);

        //主健ID
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DHId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long DHId
        {
            get { return _DHId; }
            set { _DHId = value; }
        }

        //被占领龙ID
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PLId
        {
            get { return _PLId; }
            set { _PLId = value; }
        }

        //最后攻击者ID
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"AttackerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long AttackerId
        {
            get { return _AttackerId; }
            set { _AttackerId = value; }
        }

        //击杀者ID
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PMId
        {
            get { return _PMId; }
            set { _PMId = value; }
        }

        //地图ID
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MId
        {
            get { return _MId; }
            set { _MId = value; }
        }

        //最后攻击时间
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LastAttackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long LastAttackTime
        {
            get { return _LastAttackTime; }
            set { _LastAttackTime = value; }
        }

        //状态
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }

        //战斗状态 1无影响，2身亡
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"FightState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FightState
        {
            get { return _FightState; }
            set { _FightState = value; }
        }

        /// <summary>
        /// Version is tag 9, the highest in use; a new member needs tag 10 or above.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Lets protobuf-net store tags this class does not declare in extensionObject, creating it
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
