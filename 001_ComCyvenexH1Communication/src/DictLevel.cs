/*
 * Stores one level entry as a protobuf-net message of four int fields on tags 1 to 4: LevelId,
 * LevelNum, LevelExp and NeedPlayerLevel, each a varint. A zero field is omitted on write and
 * reads back as zero. Tags the class does not declare survive in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictLevel")]
    public class DictLevel : IExtensible
    {
        private IExtension extensionObject;
        private int _LevelId = default(int);
        private int _LevelNum = default(int);
        /// <summary>
        /// LevelExp is a plain int with no bounds, and the class accepts any value. As a
        /// TwosComplement varint, 1000 takes two bytes while a negative value takes ten.
        /// </summary>
        private int _LevelExp = default(int);
        private int _NeedPlayerLevel = default(int);

        public DictLevel() { }

        [ProtoMember(1, IsRequired = false, Name = @"LevelId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelId
        {
            get { return _LevelId; }
            set { _LevelId = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"LevelNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelNum
        {
            get { return _LevelNum; }
            set { _LevelNum = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"LevelExp", DataFormat = DataFormat.TwosComplement)]
        public int LevelExp
        {
            get { return _LevelExp; }
            set { _LevelExp = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"NeedPlayerLevel", DataFormat = DataFormat.TwosComplement)]
        public int NeedPlayerLevel
        {
            get { return _NeedPlayerLevel; }
            set { _NeedPlayerLevel = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
