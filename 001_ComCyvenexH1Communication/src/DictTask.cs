/*
 * Defines a protobuf-net message with the ints TaskId, TTId, OrderNum, PreTaskId and
 * LimitPlayerlevel and the strings TaskName, IsVIPTask and TaskDesc, at tags 1 to 8. The member
 * order in the source follows the tag numbers, but the encoding depends only on the tags. All
 * members are optional and left out while at their defaults.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictTask")]
    public partial class DictTask : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _TaskId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskId
        {
            get { return _TaskId; }
            set { _TaskId = value; }
        }
        
        private int _TTId = default(int);
        /// <summary>
        /// TTId shares its name with tag 1 of DictTaskType but is tag 2 here. Nothing in this class
        /// checks that the value matches any DictTaskType.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TTId
        {
            get { return _TTId; }
            set { _TTId = value; }
        }
        
        private string _TaskName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TaskName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TaskName
        {
            get { return _TaskName; }
            set { _TaskName = value; }
        }
        
        private string _IsVIPTask = "";
        /// <summary>
        /// The member is a string, not a bool. It is written length-delimited with key 22, so
        /// whatever text is stored round-trips unchanged, and the empty default is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"IsVIPTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string IsVIPTask
        {
            get { return _IsVIPTask; }
            set { _IsVIPTask = value; }
        }
        
        private int _OrderNum = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"OrderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OrderNum
        {
            get { return _OrderNum; }
            set { _OrderNum = value; }
        }
        
        private int _PreTaskId = default(int);
        /// <summary>
        /// 0 is both the default and never written, so a PreTaskId of 0 reads the same as an absent
        /// tag 6. No check stops it from equalling its own TaskId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"PreTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PreTaskId
        {
            get { return _PreTaskId; }
            set { _PreTaskId = value; }
        }
        
        private int _LimitPlayerlevel = default(int);
        /// <summary>
        /// A plain varint at tag 7, key 38. A level of 30 is written as 38 1E.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"LimitPlayerlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LimitPlayerlevel
        {
            get { return _LimitPlayerlevel; }
            set { _LimitPlayerlevel = value; }
        }
        
        private string _TaskDesc = "";
        /// <summary>
        /// Tag 8 has key 42. Text of 128 UTF-8 bytes or more needs a length prefix of two or more
        /// bytes, starting at 80 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"TaskDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TaskDesc
        {
            get { return _TaskDesc; }
            set { _TaskDesc = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
