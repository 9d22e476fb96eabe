/*
 * Serializes a five-field protobuf-net message of two ints, a text Name, another int and a text
 * StaticName, each through a plain property over a private field. Zero ints and empty strings are
 * omitted when writing and come back as those same defaults when absent from the input.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictModuleCooling")]
    public class DictModuleCooling : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _MCId = default(int);
        private string _Name = "";
        private int _Time = default(int);
        private int _KillTimeCostRuby = default(int);
        private string _StaticName = "";
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"MCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MCId
        {
            get { return _MCId; }
            set { _MCId = value; }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Time is an ordinary int sent as a varint, with no unit conversion or range check here. A
        /// value of 3600 needs two varint bytes, and a negative one needs ten.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        /// <summary>
        /// A value of 0 is indistinguishable on the wire from an absent field, because both read
        /// back as 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"KillTimeCostRuby", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KillTimeCostRuby
        {
            get { return _KillTimeCostRuby; }
            set { _KillTimeCostRuby = value; }
        }
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        /// <summary>
        /// Unknown tags are parked in extensionObject so that re-serializing this object keeps
        /// them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}    
