/*
 * Stores one target-selection record as a protobuf-net message with eight optional fields on tags
 * 1 to 8. Four ids and TargetNum are ints sent as varints, SelectNum is a four-byte float, ValType
 * is a length-prefixed string and IsMaster is a bool varint. Values equal to their DefaultValue
 * are left off the wire and restored from the initializers on read. Tags the class does not
 * declare are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillSelectTarget")]
    public class DictHeroSkillSelectTarget : IExtensible
    {
        private IExtension extensionObject;
        private int _HSSTId = default(int);
        private int _HSRId = default(int);
        private int _STId = default(int);
        private int _SSTId = default(int);
        /// <summary>
        /// SelectNum is a float while TargetNum is an int. Nothing here relates the two, and a
        /// fractional SelectNum such as 2.5 is kept exactly as sent.
        /// </summary>
        private float _SelectNum = default(float);
        /// <summary>
        /// ValType is free text; the class accepts any string and attaches no meaning to it.
        /// </summary>
        private string _ValType = "";
        private bool _IsMaster = default(bool);
        private int _TargetNum = default(int);

        public DictHeroSkillSelectTarget() { }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"HSSTId", DataFormat = DataFormat.TwosComplement)]
        public int HSSTId
        {
            get { return _HSSTId; }
            set { _HSSTId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"HSRId", DataFormat = DataFormat.TwosComplement)]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"STId", DataFormat = DataFormat.TwosComplement)]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"SSTId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SSTId
        {
            get { return _SSTId; }
            set { _SSTId = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"SelectNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float SelectNum
        {
            get { return _SelectNum; }
            set { _SelectNum = value; }
        }

        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }

        /// <summary>
        /// Only true is written for IsMaster; false matches the default and is omitted.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"IsMaster", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsMaster
        {
            get { return _IsMaster; }
            set { _IsMaster = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"TargetNum", DataFormat = DataFormat.TwosComplement)]
        public int TargetNum
        {
            get { return _TargetNum; }
            set { _TargetNum = value; }
        }
        /// <summary>
        /// Gives protobuf-net the unknown-field store, which is created on first need.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
