/*
 * Stores one fight-power entry as a protobuf-net message of four int fields on tags 1 to 4, each a
 * varint, with StarId and LevelId alongside the FightPower value. A zero in any field is omitted
 * on write and reads back as zero. Tags the class does not declare are preserved by the extension
 * object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroStarLevelFightPower")]
    public class DictHeroStarLevelFightPower : IExtensible
    {
        private IExtension extensionObject;
        private int _HSLFId = default(int);
        private int _StarId = default(int);
        private int _LevelId = default(int);
        /// <summary>
        /// As a TwosComplement varint, FightPower costs one byte up to 127 and two bytes up to
        /// 16383. A negative value costs ten bytes.
        /// </summary>
        private int _FightPower = default(int);

        public DictHeroStarLevelFightPower() { }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"HSLFId", DataFormat = DataFormat.TwosComplement)]
        public int HSLFId
        {
            get { return _HSLFId; }
            set { _HSLFId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"StarId", DataFormat = DataFormat.TwosComplement)]
        public int StarId
        {
            get { return _StarId; }
            set { _StarId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"LevelId", DataFormat = DataFormat.TwosComplement)]
        public int LevelId
        {
            get { return _LevelId; }
            set { _LevelId = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"FightPower", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FightPower
        {
            get { return _FightPower; }
            set { _FightPower = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
