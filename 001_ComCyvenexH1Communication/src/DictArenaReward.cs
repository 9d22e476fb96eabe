/*
 * Carries one arena reward row as a protobuf-net contract: an integer key, a type, a Rank and
 * RankMax pair, class, object and property identifiers, and a float amount with a type string. The
 * class does no work of its own. Every property passes through to its field, and ProtoMember tags
 * 1 to 9 define the serialized form.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictArenaReward")]
    public class DictArenaReward : IExtensible
    {
        private IExtension extensionObject;

        private int _ARId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ARId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ARId
        {
            get { return _ARId; }
            set { _ARId = value; }
        }
        private int _Type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Rank = default(int);
        /// <summary>
        /// Rank and RankMax are stored independently. The setters do not compare them, so whatever
        /// pair is assigned is what gets serialized.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"Rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        private int _RankMax = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"RankMax", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RankMax
        {
            get { return _RankMax; }
            set { _RankMax = value; }
        }
        private int _ClassId = default(int);
        /// <summary>
        /// ClassId, ObjId and PropId each travel as separate varints, so a value below 128 costs
        /// one byte after its one-byte key.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }
        private int _ObjId = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _PropId = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        private float _ValNum = default(float);
        /// <summary>
        /// ValNum is a float in fixed four-byte form, so fractional amounts are kept, unlike in the
        /// int fields above.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ValNum
        {
            get { return _ValNum; }
            set { _ValNum = value; }
        }
        private string _ValType = "";
        /// <summary>
        /// An empty ValType matches the default and is omitted. A value such as "abc" at tag 9
        /// writes key 0x4A, the length 3, then the three UTF-8 bytes.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        /// <summary>
        /// Lets protobuf-net reach the unknown-field store, which is allocated only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
