/*
 * Declares one protobuf-net message holding an int id and two floats. It follows the same pattern
 * as the Config classes: a backing field, DefaultValue skipping, and unknown-field retention
 * through IExtensible.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"HeroCheckInfo")]
    public class HeroCheckInfo : IExtensible
    {
        private IExtension extensionObject;

        private int _heroId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"heroId", DataFormat = DataFormat.TwosComplement)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        /// <summary>
        /// FixedSize writes each float as a four-byte fixed32 value behind a one-byte key ((2
        /// &lt;&lt; 3) | 5 = 21), so a non-zero spareHP costs five bytes. A value of 0 is skipped
        /// as the default.
        /// </summary>
        private float _spareHP = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(2, IsRequired = false, Name = @"spareHP", DataFormat = DataFormat.FixedSize)]
        public float spareHP
        {
            get { return _spareHP; }
            set { _spareHP = value; }
        }
        private float _sparePower = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(3, IsRequired = false, Name = @"sparePower", DataFormat = DataFormat.FixedSize)]
        public float sparePower
        {
            get { return _sparePower; }
            set { _sparePower = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
