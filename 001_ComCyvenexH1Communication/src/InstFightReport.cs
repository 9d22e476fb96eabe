/*
 * Stores one fight report as a protobuf-net message: its id, two opaque byte arrays for the
 * attacking side and the attacked side, the fight time and a Version. The class does not read
 * inside the arrays. Callers serialize each side into bytes before setting it and decode the bytes
 * after reading.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //战报
    [ProtoContract(Name = @"InstFightReport")]
    [Serializable]
    public class InstFightReport : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _FRId = default(long);
        /// <summary>
        /// Both arrays default to null. A null array is not written, so a reader gets null back for
        /// a side that was never set.
        /// </summary>
        private byte[] _AttackObject = null;
        private byte[] _AttackedObject = null;
        /// <summary>
        /// FightTime is a varint long with no unit fixed by this class; 0 is treated as absent.
        /// </summary>
        private long _FightTime = default(long);

        //战报ID
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long FRId
        {
            get { return _FRId; }
            set { _FRId = value; }
        }

        //攻击方进攻方对象
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"AttackObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] AttackObject
        {
            get { return _AttackObject; }
            set { _AttackObject = value; }
        }

        //攻击方被占领方对象
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"AttackedObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] AttackedObject
        {
            get { return _AttackedObject; }
            set { _AttackedObject = value; }
        }

        //战斗时间
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"FightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long FightTime
        {
            get { return _FightTime; }
            set { _FightTime = value; }
        }

        /// <summary>
        /// Version is tag 5, after the four report members.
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
        /// Protobuf-net calls this method to reach the store for undeclared tags, creating the
        /// store only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
