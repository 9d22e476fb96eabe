/*
 * Carries one detail row of a defence record as a protobuf-net message. It holds the row's own id,
 * a DHId, a fight state, an attack time, a fight report id, and the ids of the killing player and
 * the killed player. Tags run 1 to 8, with Version last, and every number is a varint long or int.
 * DHId and FRId match fields of the same names in InstDefendHistory and InstFightReport, and those
 * values are how rows here are tied to those messages.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //防守记录
    [ProtoContract(Name = @"InstDefendDetailHistory")]
    [Serializable]
    public class InstDefendDetailHistory : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _DDHId = default(long);
        private long _DHId = default(long);
        /// <summary>
        /// FightState is a bare int. Nothing in this class limits it to the values in its note, so
        /// any int can arrive, including 0, which is the default and is not written.
        /// </summary>
        private int _FightState = default(int);
        private long _AttackTime = default(long);
        private long _FRId = default(long);
        private long _PMId = default(long);
        private long _PId = default(long);

        /// <summary>
        /// DDHId has no note. It sits under tag 1 and, like every long here, is left off the wire
        /// when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DDHId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long DDHId
        {
            get { return _DDHId; }
            set { _DDHId = value; }
        }

        //防守记录
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DHId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long DHId
        {
            get { return _DHId; }
            set { _DHId = value; }
        }

        //战斗状态 1无影响，2身亡
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"FightState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FightState
        {
            get { return _FightState; }
            set { _FightState = value; }
        }

        //攻击时间
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"AttackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long AttackTime
        {
            get { return _AttackTime; }
            set { _AttackTime = value; }
        }

        //战报ID
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"FRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long FRId
        {
            get { return _FRId; }
            set { _FRId = value; }
        }

        //杀死玩家Id
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PMId
        {
            get { return _PMId; }
            set { _PMId = value; }
        }

        //被杀玩家ID
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }

        /// <summary>
        /// Version takes tag 8, after the seven data members.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Through this method protobuf-net keeps fields with undeclared tags in extensionObject,
        /// creating the store only when asked to.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
