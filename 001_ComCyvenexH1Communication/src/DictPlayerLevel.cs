/*
 * Represents one row of seven int fields, sent as varints under tags 1 to 7, with pass-through
 * properties and no derived values. Nothing in the class ties LevNum, LevUpExp or the power fields
 * to one another; any combination round-trips as set, and zeros are left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictPlayerLevel")]
    public class DictPlayerLevel : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _PLId = default(int);
        private int _LevNum = default(int);
        private int _HeroLevLimit = default(int);
        private int _LevUpExp = default(int);
        private int _Power = default(int);
        private int _GoldFingerNum = default(int);
        private int _AddPower = default(int);
        /// <summary>
        /// PLId and LevNum are separate fields with no check that they agree.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"PLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PLId
        {
            get { return _PLId; }
            set { _PLId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"LevNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevNum
        {
            get { return _LevNum; }
            set { _LevNum = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"HeroLevLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeroLevLimit
        {
            get { return _HeroLevLimit; }
            set { _HeroLevLimit = value; }
        }
        /// <summary>
        /// Values up to 127 take one varint byte, but int.MaxValue (2,147,483,647) takes five.
        /// Whatever is read is stored unchanged.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"LevUpExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevUpExp
        {
            get { return _LevUpExp; }
            set { _LevUpExp = value; }
        }
        /// <summary>
        /// Power and AddPower are plain ints, and no arithmetic combines them in this class.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"Power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Power
        {
            get { return _Power; }
            set { _Power = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"GoldFingerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldFingerNum
        {
            get { return _GoldFingerNum; }
            set { _GoldFingerNum = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"AddPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddPower
        {
            get { return _AddPower; }
            set { _AddPower = value; }
        }
        /// <summary>
        /// Keeps unknown fields in extensionObject so they survive a read and a later write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
