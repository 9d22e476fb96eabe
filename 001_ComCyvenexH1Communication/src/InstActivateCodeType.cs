/*
 * Holds one activation code record as a protobuf-net message: an id, a platform id, a name, a
 * usage count, a start time, an end time and a version string, under fixed tags 1 to 7. Callers
 * set the properties and pass the object to protobuf-net. The serializer writes each member whose
 * value differs from its DefaultValue and skips the rest. On read, members that are absent keep
 * their field initializers. Tags this class does not declare are kept in the extension object, so
 * they are carried through.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //H1游戏激活码
    [ProtoContract(Name = @"InstActivateCodeType")]
    [Serializable]
    public class InstActivateCodeType : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields whose tags this class does not declare; protobuf-net reaches it only
        /// through GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private long _ACTId = default(long);
        private int _PlatformId = default(int);
        /// <summary>
        /// Defaults to an empty string, so a reader that receives no tag 3 sees "" rather than
        /// null, and an empty name is never written.
        /// </summary>
        private string _CodeName = @"";
        private int _CodeNum = default(int);
        /// <summary>
        /// TwosComplement on these longs means plain varints: a negative time always takes ten
        /// bytes, and 0 is not sent at all because it equals the DefaultValue.
        /// </summary>
        private long _StartTime = default(long);
        private long _EndTime = default(long);

        //激活码ID
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ACTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long ACTId
        {
            get { return _ACTId; }
            set { _ACTId = value; }
        }

        //运营平台id
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        
        //激活码名称
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CodeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CodeName
        {
            get { return _CodeName; }
            set { _CodeName = value; }
        }
        //可使用次数
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CodeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CodeNum
        {
            get { return _CodeNum; }
            set { _CodeNum = value; }
        }

        //激活码开始日期
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        
        //激活码结束日期
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Version sits last under tag 7. A new member must take an unused tag, because tag
        /// numbers, not names, identify fields on the wire.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Implements IExtensible by passing the extensionObject field to protobuf-net's Extensible
        /// helper, which creates the store on first use when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
