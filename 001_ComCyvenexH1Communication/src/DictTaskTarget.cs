/*
 * Defines a protobuf-net message of seven optional members: the ints TTarId, TaskId, ClassId,
 * ObjId, PropId and ValNum at tags 1 to 6, and a string ValType at tag 7. The ints are varints
 * left out when 0, and unknown tags are kept in the extension object.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictTaskTarget")]
    public partial class DictTaskTarget : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _TTarId = default(int);
        /// <summary>
        /// TTarId is tag 1 here, while DictTaskReward carries a member of the same name at tag 3,
        /// so the two tag layouts differ.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TTarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TTarId
        {
            get { return _TTarId; }
            set { _TTarId = value; }
        }
        
        private int _TaskId = default(int);
        /// <summary>
        /// TaskId is tag 2, key 10, stored as a bare int. This class does not check it against any
        /// DictTask.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskId
        {
            get { return _TaskId; }
            set { _TaskId = value; }
        }
        
        private int _ClassId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }
        
        private int _ObjId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        
        private int _PropId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        
        private int _ValNum = default(int);
        /// <summary>
        /// Unlike the float ValNum in DictTaskReward, this one is an int varint. A fraction such as
        /// 2.5 cannot be stored, and a value of 300 is written as 30 AC 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ValNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ValNum
        {
            get { return _ValNum; }
            set { _ValNum = value; }
        }
        
        private string _ValType = "";
        /// <summary>
        /// Tag 7, key 3A, holding free text that this class never parses. Empty means unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        
        /// <summary>
        /// An extension created here stays attached to this instance and is written back with it on
        /// the next serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
