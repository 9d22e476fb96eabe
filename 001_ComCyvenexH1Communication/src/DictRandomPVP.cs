/*
 * Packs an id and three int values into a four-field protobuf-net message of varints, with
 * pass-through properties and an extension slot for unknown tags. MinRank and MaxRank are stored
 * independently, with nothing here keeping them ordered or non-overlapping across records.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictRandomPVP")]
    public class DictRandomPVP : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _RPId = default(int);
        private int _MinRank = default(int);
        private int _MaxRank = default(int);
        private int _LevNum = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"RPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RPId
        {
            get { return _RPId; }
            set { _RPId = value; }
        }
        /// <summary>
        /// With MinRank 10 and MaxRank 5 set, both serialize and read back as 10 and 5, because no
        /// property swaps or rejects them.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"MinRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MinRank
        {
            get { return _MinRank; }
            set { _MinRank = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"MaxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxRank
        {
            get { return _MaxRank; }
            set { _MaxRank = value; }
        }
        /// <summary>
        /// LevNum is sent only when non-zero, like every int here.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"LevNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevNum
        {
            get { return _LevNum; }
            set { _LevNum = value; }
        }
        /// <summary>
        /// Returns the stored extension, or null when none exists and createIfMissing is false.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}     
