/*
 * Represents a level-keyed row of seven ints: an id, LevNum, and five star counts sent as varints
 * under tags 3 to 7. The properties do no arithmetic, so the class never sums, normalizes or
 * bounds the five counts, and any set of values round-trips exactly. Zero counts are omitted on
 * the wire, so a row with only Star1Num set writes its id, level and one count field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictRandomStar")]
    public class DictRandomStar : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _RSId = default(int);
        private int _LevNum = default(int);
        private int _Star1Num = default(int);
        private int _Star2Num = default(int);
        private int _Star3Num = default(int);
        private int _Star4Num = default(int);
        private int _Star5Num = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"RSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RSId
        {
            get { return _RSId; }
            set { _RSId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"LevNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevNum
        {
            get { return _LevNum; }
            set { _LevNum = value; }
        }
        /// <summary>
        /// Five separate fields rather than a repeated field, so each count has its own fixed tag.
        /// With Star1Num 3 and the rest 0, only tag 3 appears, as the bytes 0x18 0x03.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"Star1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Star1Num
        {
            get { return _Star1Num; }
            set { _Star1Num = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"Star2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Star2Num
        {
            get { return _Star2Num; }
            set { _Star2Num = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"Star3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Star3Num
        {
            get { return _Star3Num; }
            set { _Star3Num = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"Star4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Star4Num
        {
            get { return _Star4Num; }
            set { _Star4Num = value; }
        }
        /// <summary>
        /// Star5Num uses tag 7, key (7 &lt;&lt; 3) | 0 = 56. Adding a sixth count at tag 8 would
        /// not disturb existing data.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"Star5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Star5Num
        {
            get { return _Star5Num; }
            set { _Star5Num = value; }
        }
        /// <summary>
        /// Stores unread tags in extensionObject for re-emission on the next write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    } 
}     
