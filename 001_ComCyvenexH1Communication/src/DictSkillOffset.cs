/*
 * Carries SOId, OffsetName and StaticName as tags 1, 2 and 3 of a protobuf-net contract. Values
 * that match their DefaultValue attributes are not serialized, and unknown tags are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictSkillOffset")]
    public partial class DictSkillOffset : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        private int _SOId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SOId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SOId
        {
            get { return _SOId; }
            set { _SOId = value; }
        }
        
        private string _OffsetName = "";
        /// <summary>
        /// The setter accepts null. The getter then returns null rather than "", so callers cannot
        /// assume a non-null string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"OffsetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OffsetName
        {
            get { return _OffsetName; }
            set { _OffsetName = value; }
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
        /// Passes the field by ref so that Extensible.GetExtensionObject can create and store the
        /// extension in place on first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
