/*
 * Defines nine protobuf-net message classes whose names start with Config. Each one pairs a
 * private backing field that has an initializer with a public property and a ProtoMember
 * attribute; the attribute fixes the property's tag number and encoding. Because every member is
 * optional and carries a DefaultValue, the serializer writes a property only when it differs from
 * that default. On reading, an absent tag leaves the field at its initializer, so 0, false and ""
 * cannot be told apart from "not sent". Fields the decoder does not recognise are kept in each
 * instance's extension object through IExtensible, so they survive a decode and re-encode. The
 * classes share no state and need no call order beyond construction and property assignment.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    /// <summary>
    /// Three optional tags. A message with ChannelId 300 and both strings left empty encodes as
    /// only 0x08 0xAC 0x02, because both empty strings equal their DefaultValue and are skipped.
    /// The key 0x08 is field 1 with wire type 0, and 300 takes two varint bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigChannel")]
    public class ConfigChannel : IExtensible
    {
        /// <summary>
        /// Holds fields the decoder did not recognise. It stays null until protobuf-net asks for it
        /// with createIfMissing set to true. It belongs to this instance, so copying the properties
        /// onto a new object leaves those unknown fields behind.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the int as a plain varint: 0 to 127 take one byte, but any
        /// negative id costs ten bytes on the wire.
        /// </summary>
        private int _ChannelId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"ChannelId", DataFormat = DataFormat.TwosComplement)]
        public int ChannelId
        {
            get { return _ChannelId; }
            set { _ChannelId = value; }
        }
        /// <summary>
        /// Initialised to "" so that a decoded message without tag 2 reads as empty rather than
        /// null. The setter does not reject null, and a null value is simply not written.
        /// </summary>
        private string _ChannelName = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"ChannelName", DataFormat = DataFormat.Default)]
        public string ChannelName
        {
            get { return _ChannelName; }
            set { _ChannelName = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Explicit interface implementation, so it can be reached only through an IExtensible
        /// reference. The library helper creates the extension lazily and stores it back into the
        /// field through the ref parameter.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref is what lets a lazily created extension persist on this
            // instance between calls.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same layout as ConfigChannel, but with two int keys. Renumbering any tag would make bytes
    /// written under the old number decode into the wrong property, or fall into the extension
    /// object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigCycConfig")]
    public class ConfigCycConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _CCId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"CCId", DataFormat = DataFormat.TwosComplement)]
        public int CCId
        {
            get { return _CCId; }
            set { _CCId = value; }
        }
        /// <summary>
        /// A message with tag 2 missing leaves ZonId at 0, the same result as a sender that
        /// explicitly set it to 0.
        /// </summary>
        private int _ZonId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ZonId", DataFormat = DataFormat.TwosComplement)]
        public int ZonId
        {
            get { return _ZonId; }
            set { _ZonId = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Seven tags. GVId, ChannelId and PlatformId reuse property names found in other classes here,
    /// but nothing in this code links those values or checks them against each other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigGameResourceUpdate")]
    public class ConfigGameResourceUpdate : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// With all four ints at 0 and all three strings empty, the encoded message is zero bytes
        /// long, yet it still decodes to a valid instance.
        /// </summary>
        private int _DRUId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"DRUId", DataFormat = DataFormat.TwosComplement)]
        public int DRUId
        {
            get { return _DRUId; }
            set { _DRUId = value; }
        }
        private int _ChannelId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ChannelId", DataFormat = DataFormat.TwosComplement)]
        public int ChannelId
        {
            get { return _ChannelId; }
            set { _ChannelId = value; }
        }
        private int _PlatformId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"PlatformId", DataFormat = DataFormat.TwosComplement)]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        private int _GVId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"GVId", DataFormat = DataFormat.TwosComplement)]
        public int GVId
        {
            get { return _GVId; }
            set { _GVId = value; }
        }
        /// <summary>
        /// UpdateUrl and TargetUrl are opaque strings to the serializer. No format check happens on
        /// set or on decode, so any text round-trips unchanged.
        /// </summary>
        private string _UpdateUrl = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"UpdateUrl", DataFormat = DataFormat.Default)]
        public string UpdateUrl
        {
            get { return _UpdateUrl; }
            set { _UpdateUrl = value; }
        }
        private string _TargetUrl = "";
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"TargetUrl", DataFormat = DataFormat.Default)]
        public string TargetUrl
        {
            get { return _TargetUrl; }
            set { _TargetUrl = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Eleven tags, so every key fits in one byte. For example, tag 11 with wire type 2 gives (11
    /// &lt;&lt; 3) | 2 = 90 (0x5A); only tags of 16 or more would need a two-byte key.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigGameVersion")]
    public class ConfigGameVersion : IExtensible
    {
        private IExtension extensionObject;

        private int _GVId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"GVId", DataFormat = DataFormat.TwosComplement)]
        public int GVId
        {
            get { return _GVId; }
            set { _GVId = value; }
        }
        private int _ChannelId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ChannelId", DataFormat = DataFormat.TwosComplement)]
        public int ChannelId
        {
            get { return _ChannelId; }
            set { _ChannelId = value; }
        }
        private int _PlatformId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"PlatformId", DataFormat = DataFormat.TwosComplement)]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        /// <summary>
        /// FuncVersion, AppVersion, DataVersion, ResVersion and SrcVersion are independent ints,
        /// and nothing here combines or compares them.
        /// </summary>
        private int _FuncVersion = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"FuncVersion", DataFormat = DataFormat.TwosComplement)]
        public int FuncVersion
        {
            get { return _FuncVersion; }
            set { _FuncVersion = value; }
        }
        private int _AppVersion = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"AppVersion", DataFormat = DataFormat.TwosComplement)]
        public int AppVersion
        {
            get { return _AppVersion; }
            set { _AppVersion = value; }
        }
        private int _DataVersion = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"DataVersion", DataFormat = DataFormat.TwosComplement)]
        public int DataVersion
        {
            get { return _DataVersion; }
            set { _DataVersion = value; }
        }
        private int _ResVersion = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"ResVersion", DataFormat = DataFormat.TwosComplement)]
        public int ResVersion
        {
            get { return _ResVersion; }
            set { _ResVersion = value; }
        }
        private int _SrcVersion = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"SrcVersion", DataFormat = DataFormat.TwosComplement)]
        public int SrcVersion
        {
            get { return _SrcVersion; }
            set { _SrcVersion = value; }
        }
        /// <summary>
        /// A long with TwosComplement is a varint of up to ten bytes. This code does not fix the
        /// unit of the value, and 0 is both the default and what an absent tag 9 decodes to.
        /// </summary>
        private long _OpenTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(9, IsRequired = false, Name = @"OpenTime", DataFormat = DataFormat.TwosComplement)]
        public long OpenTime
        {
            get { return _OpenTime; }
            set { _OpenTime = value; }
        }
        /// <summary>
        /// IsOpen is an int here, so any value is accepted, whereas ConfigGameNotce declares a
        /// property of the same name as bool. Code moving values between the two must map them
        /// itself.
        /// </summary>
        private int _IsOpen = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"IsOpen", DataFormat = DataFormat.TwosComplement)]
        public int IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
        /// <summary>
        /// Version takes the last tag, as in every class in this file, and is a string even though
        /// the version fields above are ints.
        /// </summary>
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The spellings Notce and ChanelId must stay: the ProtoContract and ProtoMember Name strings
    /// match them and feed any generated schema. The binary encoding itself uses only the tag
    /// numbers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigGameNotce")]
    public class ConfigGameNotce : IExtensible
    {
        private IExtension extensionObject;

        private int _GNId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"GNId", DataFormat = DataFormat.TwosComplement)]
        public int GNId
        {
            get { return _GNId; }
            set { _GNId = value; }
        }
        private int _ChanelId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ChanelId", DataFormat = DataFormat.TwosComplement)]
        public int ChanelId
        {
            get { return _ChanelId; }
            set { _ChanelId = value; }
        }
        private int _ZoneId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"ZoneId", DataFormat = DataFormat.TwosComplement)]
        public int ZoneId
        {
            get { return _ZoneId; }
            set { _ZoneId = value; }
        }
        private string _UrlPath = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"UrlPath", DataFormat = DataFormat.Default)]
        public string UrlPath
        {
            get { return _UrlPath; }
            set { _UrlPath = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default is written as varint 1 when true and skipped when false,
        /// since false equals the DefaultValue.
        /// </summary>
        private bool _IsOpen = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(5, IsRequired = false, Name = @"IsOpen", DataFormat = DataFormat.Default)]
        public bool IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
        /// <summary>
        /// CreateTime is a long, while NoticeDate and GiveTime below are plain strings whose format
        /// is whatever the sender chose; none of them is parsed here.
        /// </summary>
        private long _CreateTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(6, IsRequired = false, Name = @"CreateTime", DataFormat = DataFormat.TwosComplement)]
        public long CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        private string _Title = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"Title", DataFormat = DataFormat.Default)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _NoticeDate = "";
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = @"NoticeDate", DataFormat = DataFormat.Default)]
        public string NoticeDate
        {
            get { return _NoticeDate; }
            set { _NoticeDate = value; }
        }
        /// <summary>
        /// NoticeContent has no length limit in this code. The string is length-prefixed in UTF-8,
        /// so one over 127 bytes needs a multi-byte length varint.
        /// </summary>
        private string _NoticeContent = "";
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"NoticeContent", DataFormat = DataFormat.Default)]
        public string NoticeContent
        {
            get { return _NoticeContent; }
            set { _NoticeContent = value; }
        }
        private string _GiveTime = "";
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"GiveTime", DataFormat = DataFormat.Default)]
        public string GiveTime
        {
            get { return _GiveTime; }
            set { _GiveTime = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Six tags. MemcachedWeight and MemcachedExpireHour are carried as raw ints with no range
    /// check, so 0 or negative values decode unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigOtherMemcached")]
    public class ConfigOtherMemcached : IExtensible
    {
        private IExtension extensionObject;

        private int _MemcachedId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"MemcachedId", DataFormat = DataFormat.TwosComplement)]
        public int MemcachedId
        {
            get { return _MemcachedId; }
            set { _MemcachedId = value; }
        }
        /// <summary>
        /// SourceId has the same name and type as tag 1 of ConfigOtherSource, but nothing here
        /// enforces that a matching source object exists.
        /// </summary>
        private int _SourceId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"SourceId", DataFormat = DataFormat.TwosComplement)]
        public int SourceId
        {
            get { return _SourceId; }
            set { _SourceId = value; }
        }
        private string _MemcachedUrl = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"MemcachedUrl", DataFormat = DataFormat.Default)]
        public string MemcachedUrl
        {
            get { return _MemcachedUrl; }
            set { _MemcachedUrl = value; }
        }
        private int _MemcachedWeight = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"MemcachedWeight", DataFormat = DataFormat.TwosComplement)]
        public int MemcachedWeight
        {
            get { return _MemcachedWeight; }
            set { _MemcachedWeight = value; }
        }
        private int _MemcachedExpireHour = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"MemcachedExpireHour", DataFormat = DataFormat.TwosComplement)]
        public int MemcachedExpireHour
        {
            get { return _MemcachedExpireHour; }
            set { _MemcachedExpireHour = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Eight tags. All string members default to "" and are written only when non-empty, so an
    /// empty DbPwd and a missing one decode identically.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigOtherSource")]
    public class ConfigOtherSource : IExtensible
    {
        private IExtension extensionObject;

        private int _SourceId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"SourceId", DataFormat = DataFormat.TwosComplement)]
        public int SourceId
        {
            get { return _SourceId; }
            set { _SourceId = value; }
        }
        private string _DbDriverName = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"DbDriverName", DataFormat = DataFormat.Default)]
        public string DbDriverName
        {
            get { return _DbDriverName; }
            set { _DbDriverName = value; }
        }
        private string _DbUrl = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"DbUrl", DataFormat = DataFormat.Default)]
        public string DbUrl
        {
            get { return _DbUrl; }
            set { _DbUrl = value; }
        }
        private string _DbUser = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"DbUser", DataFormat = DataFormat.Default)]
        public string DbUser
        {
            get { return _DbUser; }
            set { _DbUser = value; }
        }
        private string _DbPwd = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"DbPwd", DataFormat = DataFormat.Default)]
        public string DbPwd
        {
            get { return _DbPwd; }
            set { _DbPwd = value; }
        }
        /// <summary>
        /// StId is a plain int like the other keys, and 0 is indistinguishable from an unset value
        /// after decoding.
        /// </summary>
        private int _StId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"StId", DataFormat = DataFormat.TwosComplement)]
        public int StId
        {
            get { return _StId; }
            set { _StId = value; }
        }
        /// <summary>
        /// MemcachedEnabled defaults to false, so a sender that never sets it and one that sets it
        /// to false produce the same bytes.
        /// </summary>
        private bool _MemcachedEnabled = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(7, IsRequired = false, Name = @"MemcachedEnabled", DataFormat = DataFormat.Default)]
        public bool MemcachedEnabled
        {
            get { return _MemcachedEnabled; }
            set { _MemcachedEnabled = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Twelve tags, the most in this file. Tags 1, 2 and 4 are ints and the rest are strings, and
    /// every key still fits in one byte because the highest tag is 12.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigPlatform")]
    public class ConfigPlatform : IExtensible
    {
        private IExtension extensionObject;

        private int _PlatformId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"PlatformId", DataFormat = DataFormat.TwosComplement)]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        private int _CSId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"CSId", DataFormat = DataFormat.TwosComplement)]
        public int CSId
        {
            get { return _CSId; }
            set { _CSId = value; }
        }
        private string _PlatformName = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"PlatformName", DataFormat = DataFormat.Default)]
        public string PlatformName
        {
            get { return _PlatformName; }
            set { _PlatformName = value; }
        }
        private int _ChannelId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"ChannelId", DataFormat = DataFormat.TwosComplement)]
        public int ChannelId
        {
            get { return _ChannelId; }
            set { _ChannelId = value; }
        }
        /// <summary>
        /// ConfigInfo is carried as an opaque string, and any structure inside it is not parsed
        /// here.
        /// </summary>
        private string _ConfigInfo = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"ConfigInfo", DataFormat = DataFormat.Default)]
        public string ConfigInfo
        {
            get { return _ConfigInfo; }
            set { _ConfigInfo = value; }
        }
        private string _BeanId = "";
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"BeanId", DataFormat = DataFormat.Default)]
        public string BeanId
        {
            get { return _BeanId; }
            set { _BeanId = value; }
        }
        private string _StaticName = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"StaticName", DataFormat = DataFormat.Default)]
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
        private string _BundleId = "";
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = @"BundleId", DataFormat = DataFormat.Default)]
        public string BundleId
        {
            get { return _BundleId; }
            set { _BundleId = value; }
        }
        private string _FolderName = "";
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"FolderName", DataFormat = DataFormat.Default)]
        public string FolderName
        {
            get { return _FolderName; }
            set { _FolderName = value; }
        }
        private string _SecretKey = "";
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"SecretKey", DataFormat = DataFormat.Default)]
        public string SecretKey
        {
            get { return _SecretKey; }
            set { _SecretKey = value; }
        }
        private string _SecretKeyPWD = "";
        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = @"SecretKeyPWD", DataFormat = DataFormat.Default)]
        public string SecretKeyPWD
        {
            get { return _SecretKeyPWD; }
            set { _SecretKeyPWD = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Five tags. ChannelPlatId and PlatformId are separate int fields that the serializer treats
    /// independently, with no check that they agree.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConfigPlatformChannel")]
    public class ConfigPlatformChannel : IExtensible
    {
        private IExtension extensionObject;

        private int _PCId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"PCId", DataFormat = DataFormat.TwosComplement)]
        public int PCId
        {
            get { return _PCId; }
            set { _PCId = value; }
        }
        private int _PlatformId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"PlatformId", DataFormat = DataFormat.TwosComplement)]
        public int PlatformId
        {
            get { return _PlatformId; }
            set { _PlatformId = value; }
        }
        private string _ChannelName = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"ChannelName", DataFormat = DataFormat.Default)]
        public string ChannelName
        {
            get { return _ChannelName; }
            set { _ChannelName = value; }
        }
        private int _ChannelPlatId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"ChannelPlatId", DataFormat = DataFormat.TwosComplement)]
        public int ChannelPlatId
        {
            get { return _ChannelPlatId; }
            set { _ChannelPlatId = value; }
        }
        private string _Version = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// The same lazily created per-instance extension as in the other classes; unknown tags
        /// received for this message are kept here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
