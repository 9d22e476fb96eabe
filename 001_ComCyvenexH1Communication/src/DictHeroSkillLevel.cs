/*
 * Holds one skill-level row as a protobuf-net message with six optional fields, each a plain
 * property over a private field and bound to wire tags 1 through 6. On writing, a field equal to
 * its DefaultValue (zero or the empty string) is left out. On reading, an absent field keeps its
 * initializer, so both ends agree without it being sent. Tags met while reading that this class
 * does not declare are kept through IExtensible and written back out.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillLevel")]
    public class DictHeroSkillLevel : IExtensible
    {
        /// <summary>
        /// Created on demand by Extensible.GetExtensionObject; holds fields whose tags this class
        /// does not declare.
        /// </summary>
        private IExtension extensionObject;
        private int _HSLId = default(int);
        private int _HSId = default(int);
        private int _Level = default(int);
        private string _LevelDesc = "";
        private int _MustHitLevel = default(int);
        private int _CostGold = default(int);

        public DictHeroSkillLevel() { }

        /// <summary>
        /// Tag numbers identify fields on the wire, so renumbering one breaks reading of data
        /// already encoded with it. TwosComplement writes the int as a plain varint, so a negative
        /// value takes ten bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"HSLId", DataFormat = DataFormat.TwosComplement)]
        public int HSLId
        {
            get { return _HSLId; }
            set { _HSLId = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"LevelDesc", DataFormat = DataFormat.Default)]
        public string LevelDesc
        {
            get { return _LevelDesc; }
            set { _LevelDesc = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"MustHitLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MustHitLevel
        {
            get { return _MustHitLevel; }
            set { _MustHitLevel = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"CostGold", DataFormat = DataFormat.TwosComplement)]
        public int CostGold
        {
            get { return _CostGold; }
            set { _CostGold = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
