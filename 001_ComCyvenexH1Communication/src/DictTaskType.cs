/*
 * Maps TTId, TTName and StaticName to protobuf-net tags 1, 2 and 3. A member left at 0 or "" is
 * not written, so a default instance encodes as an empty message.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictTaskType")]
    public partial class DictTaskType : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _TTId = default(int);
        /// <summary>
        /// TTId is tag 1 here but tag 2 in DictTask; sharing the name does not mean sharing the tag
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TTId
        {
            get { return _TTId; }
            set { _TTId = value; }
        }
        
        private string _TTName = "";
        /// <summary>
        /// An id of 7 with TTName "ab" encodes as 08 07 12 02 61 62.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TTName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TTName
        {
            get { return _TTName; }
            set { _TTName = value; }
        }
        
        private string _StaticName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        
        /// <summary>
        /// Lets protobuf-net keep tags other than 1 to 3 seen while reading, so re-serializing does
        /// not lose them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
