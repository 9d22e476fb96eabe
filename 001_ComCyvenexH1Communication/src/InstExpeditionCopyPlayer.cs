/*
 * Stores one expedition opponent copy for a player as a protobuf-net message. It holds a unique
 * id, the owning PId, the run number, the copied player's id, level, name, icon and union name, a
 * serialized hero blob, an init time and two flags. Tags 1 to 13 fix the layout, with Version
 * last. HeroInfo is opaque bytes to this class: callers produce and parse whatever format its note
 * names. Members left at their DefaultValue, including false flags and a null HeroInfo, are not
 * written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Com.Cyvenex.H1.Communication
{
    /// <summary>
    /// The contract Name affects only generated schema. On the wire, data is matched by the field
    /// tags below, not by names.
    /// </summary>
    [ProtoContract(Name = @"InstExpeditionCopyPlayer")]
    [Serializable]
    public class InstExpeditionCopyPlayer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// ECId is a plain settable long; nothing in this class keeps it unique, so the code that
        /// creates these records must.
        /// </summary>
        private long _ECId = default(long);
        private long _PId = default(long);
        /// <summary>
        /// CopyNum defaults to 0, which is not sent, so a receiver sees 0 both for run 0 and for an
        /// unset field.
        /// </summary>
        private int _CopyNum = default(int);
        private long _CopyPlayerId = default(long);
        private int _CopyPlayerLev = default(int);
        /// <summary>
        /// Strings default to "" and are written as length-prefixed UTF-8; a name of three Chinese
        /// characters takes nine bytes, plus its key and length.
        /// </summary>
        private string _CopyPlayerName = @"";
        private int _CopyPlayerIcon = default(int);
        private string _UnionName = @"";
        /// <summary>
        /// HeroInfo defaults to null and is sent as raw length-delimited bytes. protobuf-net never
        /// looks inside it.
        /// </summary>
        private byte[] _HeroInfo = null;
        private long _InitTime = default(long);
        /// <summary>
        /// BoxOpen and CopyFinish default to false, and only true is sent. Each true value costs
        /// two bytes: a one-byte key and the varint 1.
        /// </summary>
        private bool _BoxOpen = default(bool);
        private bool _CopyFinish = default(bool);

        //征远远征的编号唯一值（初始化的时候，产生3个，保存为three,three）
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ECId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long ECId
        {
            get { return _ECId; }
            set { _ECId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long PId
        {
            get { return _PId; }
            set { _PId = value; }
        }

        //第几次的编号
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CopyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CopyNum
        {
            get { return _CopyNum; }
            set { _CopyNum = value; }
        }

        //100过后，对手是向种子怪发起挑战。
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CopyPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long CopyPlayerId
        {
            get { return _CopyPlayerId; }
            set { _CopyPlayerId = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CopyPlayerLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CopyPlayerLev
        {
            get { return _CopyPlayerLev; }
            set { _CopyPlayerLev = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CopyPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CopyPlayerName
        {
            get { return _CopyPlayerName; }
            set { _CopyPlayerName = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CopyPlayerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CopyPlayerIcon
        {
            get { return _CopyPlayerIcon; }
            set { _CopyPlayerIcon = value; }
        }

        //联盟编号
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"UnionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string UnionName
        {
            get { return _UnionName; }
            set { _UnionName = value; }
        }

        //征远英雄汇总的JSON
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"HeroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] HeroInfo
        {
            get { return _HeroInfo; }
            set { _HeroInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"InitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long InitTime
        {
            get { return _InitTime; }
            set { _InitTime = value; }
        }

        //勇士的荣光
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"BoxOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool BoxOpen
        {
            get { return _BoxOpen; }
            set { _BoxOpen = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"CopyFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool CopyFinish
        {
            get { return _CopyFinish; }
            set { _CopyFinish = value; }
        }

        /// <summary>
        /// Version is tag 13; the twelve data members before it keep tags 1 to 12.
        /// </summary>
        private string _Version = @"";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// Returns the extension store through protobuf-net's Extensible helper, which creates it
        /// on demand when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
