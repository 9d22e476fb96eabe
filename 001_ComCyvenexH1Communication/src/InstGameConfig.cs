/*
 * Holds one game configuration entry as a protobuf-net message: an int id, a name, its value as a
 * string and a static name, with Version at tag 5. Every value is kept as text, so callers parse
 * NameValue into numbers or other types themselves.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    //游戏系统、游戏配置表
    [ProtoContract(Name = @"InstGameConfig")]
    [Serializable]
    public class InstGameConfig : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _GCId = default(int);
        private string _Name = @"";
        /// <summary>
        /// NameValue is a string even for numeric settings; a value like "30" takes four bytes: the
        /// key, the length 2, then the two digits.
        /// </summary>
        private string _NameValue = @"";
        private string _StaticName = @"";

        //系统名称编号
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GCId
        {
            get { return _GCId; }
            set { _GCId = value; }
        }

        //名称
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        //值
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"NameValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string NameValue
        {
            get { return _NameValue; }
            set { _NameValue = value; }
        }

        //服务器无关系，请求客户端确定操作类型时使用的名称
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }

        /// <summary>
        /// Version is tag 5 and, like the other strings here, is not sent while it is empty.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Gives protobuf-net the extension store, so that tags this class does not declare are
        /// kept rather than dropped.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
