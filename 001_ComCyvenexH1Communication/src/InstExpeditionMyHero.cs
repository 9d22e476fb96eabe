/*
 * Records a hero that a player has recruited for an expedition as a protobuf-net message. It holds
 * a record id, the recruiting player, the recruit type as a string, the player the hero was taken
 * from, the hero id, and the hero's current HP and power as floats. Tags 1 to 8 fix the layout,
 * with Version last. The floats travel as fixed four-byte values and the ids as varints, and
 * values equal to their defaults are left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //我征集的英雄
    [ProtoContract(Name = @"InstExpeditionMyHero")]
    [Serializable]
    public class InstExpeditionMyHero : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _EMId = default(long);
        private long _PId = default(long);
        /// <summary>
        /// Type is free text, not an enum. Its note lists two values, but any string is accepted,
        /// and "" is the default, which is not written.
        /// </summary>
        private string _Type = @"";
        private long _EmployPId = default(long);
        private int _HeroId = default(int);
        /// <summary>
        /// CurHP and CurPower are floats, so whole numbers above 16,777,216 lose precision; for
        /// example, 16,777,217 is stored as 16,777,216.
        /// </summary>
        private float _CurHP = default(float);
        private float _CurPower = default(float);

        //记录编号
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long EMId
        {
            get { return _EMId; }
            set { _EMId = value; }
        }

        //征远的玩家编号 PId
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }

        //征远远征方式，pay|Forced
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        //被征集玩家编号
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"EmployPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long EmployPId
        {
            get { return _EmployPId; }
            set { _EmployPId = value; }
        }

        //征集英雄的ID
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }

        //征集英雄的血量
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CurHP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CurHP
        {
            get { return _CurHP; }
            set { _CurHP = value; }
        }

        //征集的魔法
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CurPower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CurPower
        {
            get { return _CurPower; }
            set { _CurPower = value; }
        }

        /// <summary>
        /// Version is tag 8. Like every member here, it is optional and is skipped at its default.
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
        /// Hands protobuf-net the extensionObject field, which keeps any tags this class does not
        /// declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
