/*
 * Carries five ints as varints under tags 1 to 5 — an id, a hero id, a level pair and HQId —
 * through properties that only read and write their fields. The level pair has no ordering
 * enforced, and every zero value is omitted on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictRandomQuality")]
    public class DictRandomQuality : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _RQId = default(int);
        private int _HeroId = default(int);
        private int _MinLev = default(int);
        private int _MaxLev = default(int);
        private int _HQId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"RQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RQId
        {
            get { return _RQId; }
            set { _RQId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        /// <summary>
        /// MinLev and MaxLev are independent. A pair such as 20 and 10 round-trips unchanged, so
        /// any ordering rule must be applied by the code that reads these records.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"MinLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MinLev
        {
            get { return _MinLev; }
            set { _MinLev = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"MaxLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxLev
        {
            get { return _MaxLev; }
            set { _MaxLev = value; }
        }
        /// <summary>
        /// HQId is a plain int with no link to another type in this class.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HQId
        {
            get { return _HQId; }
            set { _HQId = value; }
        }
        /// <summary>
        /// Holds unknown fields so they are not lost when the object is written again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
