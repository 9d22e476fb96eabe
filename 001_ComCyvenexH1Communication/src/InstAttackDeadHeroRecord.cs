/*
 * Records one dead hero from an attack as a protobuf-net message. It links a record id to a
 * player, the player's dragon id and a hero id, and carries the hero's current HP and MP as
 * floats. Members use tags 1 to 7, with Version last; ids travel as varints and the two floats as
 * fixed four-byte values. Values equal to their DefaultValue, such as 0 or 0f, are left off the
 * wire and read back as those same defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //攻击的死亡英雄记录
    [ProtoContract(Name = @"InstAttackDeadHeroRecord")]
    [Serializable]
    public class InstAttackDeadHeroRecord : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// ADRId goes out under tag 1 with key byte 0x08; a value of 300 takes two varint bytes
        /// (0xAC 0x02), and 0 takes none because it matches the default.
        /// </summary>
        private long _ADRId = default(long);
        private long _PId = default(long);
        private long _PLId = default(long);
        private int _HeroId = default(int);
        /// <summary>
        /// FixedSize on a float is always four bytes (wire type 5), so an HP of 0.5f costs five
        /// bytes with its key, while 0f is skipped entirely.
        /// </summary>
        private float _CurrentHp = default(float);
        private float _CurrentMp = default(float);

        //主键ID
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ADRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long ADRId
        {
            get { return _ADRId; }
            set { _ADRId = value; }
        }

        //玩家ID
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }

        //玩家龙ID，用于找到对应的英雄
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"PLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PLId
        {
            get { return _PLId; }
            set { _PLId = value; }
        }

        //英雄Id
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }

        //现血量
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CurrentHp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CurrentHp
        {
            get { return _CurrentHp; }
            set { _CurrentHp = value; }
        }

        //现魔法
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CurrentMp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CurrentMp
        {
            get { return _CurrentMp; }
            set { _CurrentMp = value; }
        }

        /// <summary>
        /// Version is tag 7. Renumbering any member here breaks reading data written under the old
        /// numbers.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Unknown tags from a newer sender are parked in extensionObject, so reading and then
        /// writing this object keeps them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
