/*
 * Holds six optional int fields, tagged 1 to 6 and sent as varints, behind pass-through
 * properties, plus an extension slot for undeclared tags. No field refers to another inside this
 * class; any link between MId and other records is left to the callers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictMineralEnemy")]
    public class DictMineralEnemy : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _MEId = default(int);
        private int _MId = default(int);
        private int _MNNum = default(int);
        private int _CId = default(int);
        private int _PMinLev = default(int);
        private int _PMaxLev = default(int);
        /// <summary>
        /// All six defaults are 0 and are skipped when writing, so a freshly constructed instance
        /// serializes to an empty message of zero bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"MEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MEId
        {
            get { return _MEId; }
            set { _MEId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"MId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MId
        {
            get { return _MId; }
            set { _MId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"MNNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MNNum
        {
            get { return _MNNum; }
            set { _MNNum = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"CId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CId
        {
            get { return _CId; }
            set { _CId = value; }
        }
        /// <summary>
        /// Nothing here keeps PMinLev at or below PMaxLev. Any pair, including a minimum above the
        /// maximum, serializes and reads back unchanged.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"PMinLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMinLev
        {
            get { return _PMinLev; }
            set { _PMinLev = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"PMaxLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMaxLev
        {
            get { return _PMaxLev; }
            set { _PMaxLev = value; }
        }
        /// <summary>
        /// Lazily creates and stores the container for unknown fields in extensionObject, in the
        /// same way as the other message classes.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    } 
}      
