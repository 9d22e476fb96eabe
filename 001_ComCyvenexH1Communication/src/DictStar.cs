/*
 * Defines a protobuf-net message of five optional ints at tags 1 to 5: StarId, StarLevel, StarExp,
 * CostGold and ReturnSPNum. Each is varint-encoded and skipped when 0, so an encoded message lists
 * only the nonzero members. Tags the class does not know are kept in the extension object and
 * written out again on serialization.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictStar")]
    public partial class DictStar : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _StarId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"StarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarId
        {
            get { return _StarId; }
            set { _StarId = value; }
        }
        
        private int _StarLevel = default(int);
        /// <summary>
        /// Nothing constrains the range, so any int is accepted. A negative value would be encoded
        /// in ten bytes, because TwosComplement does not zigzag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"StarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarLevel
        {
            get { return _StarLevel; }
            set { _StarLevel = value; }
        }
        
        private int _StarExp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"StarExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarExp
        {
            get { return _StarExp; }
            set { _StarExp = value; }
        }
        
        private int _CostGold = default(int);
        /// <summary>
        /// Tag 4 has key byte 20. A cost of 1000 is written as 20 E8 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CostGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CostGold
        {
            get { return _CostGold; }
            set { _CostGold = value; }
        }
        
        private int _ReturnSPNum = default(int);
        /// <summary>
        /// Tag 5 has key 28. As with every member here, 0 is never written, so readers see 0
        /// whether or not it was sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ReturnSPNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReturnSPNum
        {
            get { return _ReturnSPNum; }
            set { _ReturnSPNum = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
