/*
 * Defines a protobuf-net message of eight optional members: the ints TRId, TaskId, TTarId,
 * ClassId, ObjId and PropId at tags 1 to 6, a float ValNum at tag 7 and a string ValType at tag 8.
 * Unset members stay off the wire, and unknown tags go to the extension object.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictTaskReward")]
    public partial class DictTaskReward : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _TRId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TRId
        {
            get { return _TRId; }
            set { _TRId = value; }
        }
        
        private int _TaskId = default(int);
        /// <summary>
        /// TaskId and TTarId below are stored as bare ints. This class does not check that they
        /// link to any DictTask or DictTaskTarget.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TaskId
        {
            get { return _TaskId; }
            set { _TaskId = value; }
        }
        
        private int _TTarId = default(int);
        /// <summary>
        /// TTarId is tag 3 here but tag 1 in DictTaskTarget, so the encodings of the two types are
        /// not interchangeable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TTarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TTarId
        {
            get { return _TTarId; }
            set { _TTarId = value; }
        }
        
        private int _ClassId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }
        
        private int _ObjId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        
        private int _PropId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        
        private float _ValNum = default(float);
        /// <summary>
        /// FixedSize makes the float a 4-byte little-endian IEEE value with key 3D, so 1.5 is
        /// written as 3D 00 00 C0 3F. A value of 0 equals the default and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ValNum
        {
            get { return _ValNum; }
            set { _ValNum = value; }
        }
        
        private string _ValType = "";
        /// <summary>
        /// Tag 8, key 42, holding free text that this class never interprets. Empty is the default
        /// and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        
        /// <summary>
        /// Returns the extension that keeps unknown tags, such as a tag 9 sent by some writer. When
        /// passed true, it first creates the extension if there is none.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
