/*
 * Holds one hero star record as a protobuf-net message: three int ids (HSId, StarId, HeroId) on
 * tags 1 to 3 and three float growth values on tags 4 to 6. Ints go out as varints and floats as
 * fixed four-byte values. Any zero is left off the wire and read back as zero. Tags the class does
 * not declare are kept in the extension object for re-serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroStar")]
    public class DictHeroStar : IExtensible
    {
        private IExtension extensionObject;
        private int _HSId = default(int);
        private int _StarId = default(int);
        private int _HeroId = default(int);
        /// <summary>
        /// The three GrowUp floats are stored independently; the class does not sum or scale them.
        /// Each is sent exactly as set, for example 1.25f as its four IEEE bytes.
        /// </summary>
        private float _GrowUpSTR = default(float);
        private float _GrowUpAGI = default(float);
        private float _GrowUpINT = default(float);

        public DictHeroStar() { }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"StarId", DataFormat = DataFormat.TwosComplement)]
        public int StarId
        {
            get { return _StarId; }
            set { _StarId = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"HeroId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(4, IsRequired = false, Name = @"GrowUpSTR", DataFormat = DataFormat.FixedSize)]
        public float GrowUpSTR
        {
            get { return _GrowUpSTR; }
            set { _GrowUpSTR = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(5, IsRequired = false, Name = @"GrowUpAGI", DataFormat = DataFormat.FixedSize)]
        public float GrowUpAGI
        {
            get { return _GrowUpAGI; }
            set { _GrowUpAGI = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(6, IsRequired = false, Name = @"GrowUpINT", DataFormat = DataFormat.FixedSize)]
        public float GrowUpINT
        {
            get { return _GrowUpINT; }
            set { _GrowUpINT = value; }
        }
        /// <summary>
        /// Returns the unknown-field store, creating it only when protobuf-net passes
        /// createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
