/*
 * Declares the protobuf-net message types that are exchanged in named pairs: each CS-prefixed
 * request type has an SC-prefixed counterpart, covering zone lists, quick login, registration,
 * login, game start, SDK check, order check, goods compounding and selling. Each class maps C#
 * properties to numbered protobuf fields through ProtoMember attributes, and the tag numbers, not
 * the property names, fix the wire layout. Scalar and string members carry a DefaultValue that
 * matches their field initializer, so unset values are left off the wire and read back as those
 * same defaults. Every class keeps an extension object through IExtensible, so fields it does not
 * declare still round-trip when a message is read and written again.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSAskZoneList")]
	public class CSAskZoneList : IExtensible
	{
	/// <summary>
	/// Field 1 is written as a plain varint (TwosComplement). A value of 0 matches the DefaultValue
	/// and is not written at all. A value of 3 takes two bytes: the key 0x08 and then 0x03. A
	/// negative id takes ten bytes.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int platformId
    {
      get { return _platformId; }
      set { _platformId = value; }
    }
    /// <summary>
    /// The initializer has to stay equal to the DefaultValue above. protobuf-net leaves out a value
    /// that equals the DefaultValue, and the reader then keeps whatever the initializer set. If the
    /// initializer were 5, a sent 0 would be dropped and arrive as 5.
    /// </summary>
    private int _platformId = default(int);
			/// <summary>
			/// Holds the fields that arrived with tag numbers this class does not declare, so they
			/// can be written back out. It stays null until protobuf-net asks for it with
			/// createIfMissing set.
			/// </summary>
			private IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so this is hidden from normal callers of the class.
		/// Extensible.GetExtensionObject creates the backing store on first use only when
		/// createIfMissing is true. Otherwise it returns the current value, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		/// <summary>
		/// Reply to CSAskZoneList. It carries only a repeated ConfigZone field, so an empty list
		/// serializes to zero bytes.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAskZoneList")]
	public class SCAskZoneList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Read-only and created up front, so zoneInfos is never null. protobuf-net fills a
		/// getter-only list by adding to it, not by replacing it. Deserializing into an instance
		/// that already holds zones appends to them instead of overwriting.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ConfigZone> _zoneInfos = new global::System.Collections.Generic.List<ConfigZone>();
		/// <summary>
		/// Repeated field 1, with each ConfigZone written as its own length-prefixed entry under
		/// key 0x0A. Because there is no DefaultValue or IsRequired, the list's count alone decides
		/// what is written: 0 items means nothing is written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"zoneInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ConfigZone> zoneInfos
    {
      get { return _zoneInfos; }
    }
			
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Declares no fields, so an instance always serializes to an empty body. Any fields a peer
		/// sends still land in the extension object.
		/// </summary>
		[Serializable, ProtoContract(Name = @"CSQuickLogin")]
	public class CSQuickLogin : IExtensible
	{
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		/// <summary>
		/// Empty as well. Receiving it carries no data beyond the fact that it arrived.
		/// </summary>
		[Serializable, ProtoContract(Name = @"SCQuickLogin")]
	public class SCQuickLogin : IExtensible
	{
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSRegister")]
	public class CSRegister : IExtensible
	{  
	/// <summary>
	/// Field 1, length-delimited (key 0x0A). The empty-string default means an empty username is
	/// not sent. A null username is also written as nothing, so the receiver sees "" from the
	/// initializer instead of null.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _username = "";
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private string _password = "";
	/// <summary>
	/// Field 3 (key 0x1A). CSLogin uses the same three tags with the same types, so the bytes of
	/// the two messages cannot be told apart. The receiver must learn which type to decode from
	/// something other than the body.
	/// </summary>
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceKey
    {
      get { return _deviceKey; }
      set { _deviceKey = value; }
    }
    private string _deviceKey = "";
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		/// <summary>
		/// Reply shape shared with SCLogin: an account object under tag 1 and a string under tag 2,
		/// so the same decoding rules apply to both.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCRegister")]
	public class SCRegister : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested message under field 1. A null value is not written and reads back as null, so
		/// readers must check for null before using it. When the field is present, protobuf-net
		/// decodes it into a new or existing PlatformAccount.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlatformAccount accountInfo
    {
      get { return _accountInfo; }
      set { _accountInfo = value; }
    }
    private PlatformAccount _accountInfo = null;
	/// <summary>
	/// Field 2, a string whose empty default is not written. CSBeginGame also has an accountKey
	/// string, under tag 3, so copying it between the two needs no conversion.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accountKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string accountKey
    {
      get { return _accountKey; }
      set { _accountKey = value; }
    }
    private string _accountKey = "";

			private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSLogin")]
	public class CSLogin : IExtensible
	{
	/// <summary>
	/// Same tag numbers, names and defaults as CSRegister. Any change to one layout should be
	/// checked against the other if the two are meant to stay interchangeable.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _username = "";
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private string _password = "";
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceKey
    {
      get { return _deviceKey; }
      set { _deviceKey = value; }
    }
    private string _deviceKey = "";
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		/// <summary>
		/// Same layout as SCRegister: PlatformAccount at tag 1 and the accountKey string at tag 2.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCLogin")]
	public class SCLogin : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlatformAccount accountInfo
    {
      get { return _accountInfo; }
      set { _accountInfo = value; }
    }
    private PlatformAccount _accountInfo = null;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accountKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string accountKey
    {
      get { return _accountKey; }
      set { _accountKey = value; }
    }
    private string _accountKey = "";

			private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSBeginGame")]
	public class CSBeginGame : IExtensible
	{
	/// <summary>
	/// Field 1 of nine request fields. Only fields that differ from their defaults are written, so
	/// a request with just zoneId set is a few bytes long.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deviceKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceKey
    {
      get { return _deviceKey; }
      set { _deviceKey = value; }
    }
    private string _deviceKey = "";
	/// <summary>
	/// A 64-bit varint. A value of 0 is omitted, and any negative value costs ten bytes. Its tag 2
	/// and long type match SCCheckSDK.platformUserId, so that value can be copied straight across.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platformUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long platformUserId
    {
      get { return _platformUserId; }
      set { _platformUserId = value; }
    }
    private long _platformUserId = default(long);
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accountKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string accountKey
    {
      get { return _accountKey; }
      set { _accountKey = value; }
    }
    private string _accountKey = "";
	/// <summary>
	/// Field 4. The int matches the platformId ints in CSAskZoneList and CSCheckSDK, which both use
	/// tag 1.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"platformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int platformId
    {
      get { return _platformId; }
      set { _platformId = value; }
    }
    private int _platformId = default(int);
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platformLoginStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platformLoginStr
    {
      get { return _platformLoginStr; }
      set { _platformLoginStr = value; }
    }
    private string _platformLoginStr = "";
	/// <summary>
	/// Field 6, varint. zoneId 300 is written as key 0x30 followed by 0xAC 0x02, three bytes in
	/// all, while 0 writes nothing.
	/// </summary>
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    private int _zoneId = default(int);
	/// <summary>
	/// Field 7, varint, with a default of 0. The name is used exactly as the wire contract spells
	/// it, because Name sets the field name in the contract.
	/// </summary>
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PCId
    {
      get { return _PCId; }
      set { _PCId = value; }
    }
    private int _PCId = default(int);
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int channelId
    {
      get { return _channelId; }
      set { _channelId = value; }
    }
    private int _channelId = default(int);
	/// <summary>
	/// Field 9, carried as a string, not a number, so its format is whatever the two ends agree on.
	/// </summary>
	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"versionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string versionNum
    {
      get { return _versionNum; }
      set { _versionNum = value; }
    }
    private string _versionNum = "";
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		/// <summary>
		/// Reply to CSBeginGame and the largest message here. It has 24 tags that mix nested single
		/// messages, repeated lists, strings and numbers. Single nested members default to null and
		/// lists start empty, so a reader can get a mostly empty object when the sender fills only
		/// a few fields.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBeginGame")]
	public class SCBeginGame : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested InstPlayer under field 1. When it is not sent it stays null, so code reading the
		/// reply has to handle the missing case.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InstPlayer playerBaseInfo
    {
      get { return _playerBaseInfo; }
      set { _playerBaseInfo = value; }
    }
    private InstPlayer _playerBaseInfo = null;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerEconomy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InstPlayerEconomy playerEconomy
    {
      get { return _playerEconomy; }
      set { _playerEconomy = value; }
    }
    private InstPlayerEconomy _playerEconomy = null;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerKey
    {
      get { return _playerKey; }
      set { _playerKey = value; }
    }
    private string _playerKey = "";
	/// <summary>
	/// The first repeated field in this message. Each element goes out under key 0x22, and an empty
	/// list adds no bytes. Reading it into a reused instance appends to the existing goods, as with
	/// every list here.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, Name=@"playerGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerGoods> playerGoods
    {
      get { return _playerGoods; }
    }
    /// <summary>
    /// The list is created with the object and has no setter. Callers fill it with Add or Clear and
    /// cannot swap in another list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstPlayerGoods> _playerGoods = new global::System.Collections.Generic.List<InstPlayerGoods>();
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerVIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InstPlayerVIP playerVIP
    {
      get { return _playerVIP; }
      set { _playerVIP = value; }
    }
    private InstPlayerVIP _playerVIP = null;
	[global::ProtoBuf.ProtoMember(6, Name=@"playerHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerHero> playerHeros
    {
      get { return _playerHeros; }
    }
    private readonly global::System.Collections.Generic.List<InstPlayerHero> _playerHeros = new global::System.Collections.Generic.List<InstPlayerHero>();
	[global::ProtoBuf.ProtoMember(7, Name=@"heroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstHeroSkill> heroSkills
    {
      get { return _heroSkills; }
    }
    private readonly global::System.Collections.Generic.List<InstHeroSkill> _heroSkills = new global::System.Collections.Generic.List<InstHeroSkill>();
	[global::ProtoBuf.ProtoMember(8, Name=@"heroEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstHeroEquip> heroEquip
    {
      get { return _heroEquip; }
    }
    private readonly global::System.Collections.Generic.List<InstHeroEquip> _heroEquip = new global::System.Collections.Generic.List<InstHeroEquip>();
	[global::ProtoBuf.ProtoMember(9, Name=@"playerTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerTask> playerTask
    {
      get { return _playerTask; }
    }
    private readonly global::System.Collections.Generic.List<InstPlayerTask> _playerTask = new global::System.Collections.Generic.List<InstPlayerTask>();
	[global::ProtoBuf.ProtoMember(10, Name=@"playerCopys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerCopy> playerCopys
    {
      get { return _playerCopys; }
    }
    private readonly global::System.Collections.Generic.List<InstPlayerCopy> _playerCopys = new global::System.Collections.Generic.List<InstPlayerCopy>();
	[global::ProtoBuf.ProtoMember(11, Name=@"playerMailboxs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerMailbox> playerMailboxs
    {
      get { return _playerMailboxs; }
    }
    private readonly global::System.Collections.Generic.List<InstPlayerMailbox> _playerMailboxs = new global::System.Collections.Generic.List<InstPlayerMailbox>();
	[global::ProtoBuf.ProtoMember(12, Name=@"playerMailAccessorys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerMailAccessory> playerMailAccessorys
    {
      get { return _playerMailAccessorys; }
    }
    private readonly global::System.Collections.Generic.List<InstPlayerMailAccessory> _playerMailAccessorys = new global::System.Collections.Generic.List<InstPlayerMailAccessory>();
	/// <summary>
	/// 64-bit varint. 0 is the default and is not sent, so a receiver cannot tell a real 0 from a
	/// missing value. Larger values grow by one byte for every 7 bits.
	/// </summary>
	[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long serverTime
    {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    private long _serverTime = default(long);
	[global::ProtoBuf.ProtoMember(14, Name=@"playerExtendsProps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerExtendsProp> playerExtendsProps
    {
      get { return _playerExtendsProps; }
    }
    private readonly global::System.Collections.Generic.List<InstPlayerExtendsProp> _playerExtendsProps = new global::System.Collections.Generic.List<InstPlayerExtendsProp>();
	[global::ProtoBuf.ProtoMember(15, Name=@"instGameConfigs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstGameConfig> instGameConfigs
    {
      get { return _instGameConfigs; }
    }
    private readonly global::System.Collections.Generic.List<InstGameConfig> _instGameConfigs = new global::System.Collections.Generic.List<InstGameConfig>();
	/// <summary>
	/// Tags 16 and above need a two-byte key. Field 16 length-delimited gives (16&lt;&lt;3)|2 =
	/// 130, which is written as 0x82 0x01 before each entry.
	/// </summary>
	[global::ProtoBuf.ProtoMember(16, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DictSignInReward> rewardItem
    {
      get { return _rewardItem; }
    }
    private readonly global::System.Collections.Generic.List<DictSignInReward> _rewardItem = new global::System.Collections.Generic.List<DictSignInReward>();
	[global::ProtoBuf.ProtoMember(17, Name=@"chargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ReChargeList> chargeList
    {
      get { return _chargeList; }
    }
    private readonly global::System.Collections.Generic.List<ReChargeList> _chargeList = new global::System.Collections.Generic.List<ReChargeList>();
	[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InstPlayerUserGuide guide
    {
      get { return _guide; }
      set { _guide = value; }
    }
    private InstPlayerUserGuide _guide = null;
	/// <summary>
	/// Field 19 is a string. Any structure inside it is not described by this contract and has to
	/// be parsed by the receiver.
	/// </summary>
	[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"setZoneInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string setZoneInfo
    {
      get { return _setZoneInfo; }
      set { _setZoneInfo = value; }
    }
    private string _setZoneInfo = "";
	[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"union", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UnionInfo union
    {
      get { return _union; }
      set { _union = value; }
    }
    private UnionInfo _union = null;
	[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"specialShopStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string specialShopStr
    {
      get { return _specialShopStr; }
      set { _specialShopStr = value; }
    }
    private string _specialShopStr = "";
	[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"playerLoginKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerLoginKey
    {
      get { return _playerLoginKey; }
      set { _playerLoginKey = value; }
    }
    private string _playerLoginKey = "";
	[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"urlPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string urlPath
    {
      get { return _urlPath; }
      set { _urlPath = value; }
    }
    private string _urlPath = "";
	/// <summary>
	/// Field 24, a varint int with a default of 0, so a limit of 0 is not distinguishable from an
	/// absent field.
	/// </summary>
	[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"autoFightLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int autoFightLimit
    {
      get { return _autoFightLimit; }
      set { _autoFightLimit = value; }
    }
    private int _autoFightLimit = default(int);
			/// <summary>
			/// Like the other classes, this keeps fields from unknown tags, such as a tag 25 added
			/// by a newer sender, so they survive being written out again.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSCheckSDK")]
	public class CSCheckSDK : IExtensible
	{
	/// <summary>
	/// Field 1, with the same varint encoding and 0 default as CSAskZoneList.platformId.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int platformId
    {
      get { return _platformId; }
      set { _platformId = value; }
    }
    private int _platformId = default(int);
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platformLoginStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platformLoginStr
    {
      get { return _platformLoginStr; }
      set { _platformLoginStr = value; }
    }
    private string _platformLoginStr = "";
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		/// <summary>
		/// Reply to CSCheckSDK with three fields: a string at tag 1, a long at tag 2 and a string
		/// at tag 3. Each one is left off the wire when it holds its default.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCheckSDK")]
	public class SCCheckSDK : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    private string _token = "";
	/// <summary>
	/// Long at tag 2 with a 0 default. Its type matches CSBeginGame.platformUserId, so the value
	/// can be assigned across without a cast.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platformUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long platformUserId
    {
      get { return _platformUserId; }
      set { _platformUserId = value; }
    }
    private long _platformUserId = default(long);
	/// <summary>
	/// Field 3, a plain string with no length or format enforced here. An empty value is not sent
	/// and reads back as "".
	/// </summary>
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loginmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string loginmd5
    {
      get { return _loginmd5; }
      set { _loginmd5 = value; }
    }
    private string _loginmd5 = "";

			private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSCheckOrder")]
	public class CSCheckOrder : IExtensible
	{
	/// <summary>
	/// The single field of this request, a string under key 0x0A. A message with an empty orderId
	/// serializes to zero bytes.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    private string _orderId = "";
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		/// <summary>
		/// Reply to CSCheckOrder with a string at tag 1 and three nested messages at tags 2 to 4.
		/// Each nested one is null unless the sender included it.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCheckOrder")]
	public class SCCheckOrder : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"successOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string successOrder
    {
      get { return _successOrder; }
      set { _successOrder = value; }
    }
    private string _successOrder = "";
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InstPlayer player
    {
      get { return _player; }
      set { _player = value; }
    }
    private InstPlayer _player = null;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerEconomy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InstPlayerEconomy playerEconomy
    {
      get { return _playerEconomy; }
      set { _playerEconomy = value; }
    }
    private InstPlayerEconomy _playerEconomy = null;
	/// <summary>
	/// Field 4, a single InstPlayerExtendsProp, whereas SCBeginGame sends a list of the same type
	/// at tag 14. A null value is not written.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ykExtProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InstPlayerExtendsProp ykExtProp
    {
      get { return _ykExtProp; }
      set { _ykExtProp = value; }
    }
    private InstPlayerExtendsProp _ykExtProp = null;

			private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSGoodsCompound")]
	public class CSGoodsCompound : IExtensible
	{
	/// <summary>
	/// Two varint ints at tags 1 and 2, both defaulting to 0. A request that leaves either one at 0
	/// omits it, so the receiver reads that field as 0.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsID
    {
      get { return _goodsID; }
      set { _goodsID = value; }
    }
    private int _goodsID = default(int);
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needGoodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int needGoodsID
    {
      get { return _needGoodsID; }
      set { _needGoodsID = value; }
    }
    private int _needGoodsID = default(int);
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGoodsCompound")]
	public class SCGoodsCompound : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The only field of this reply, a varint int at tag 1. A flag of 0 is not written, so the
		/// whole message is then empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private int _flag = default(int);

			private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		//** cs -> sc
	[Serializable, ProtoContract(Name = @"CSSellGoods")]
	public class CSSellGoods : IExtensible
	{
	/// <summary>
	/// Field 2, varint. sellNum 5 is written as 0x10 0x05. A negative count is still encoded, as
	/// ten bytes, because nothing here limits the range.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsID
    {
      get { return _goodsID; }
      set { _goodsID = value; }
    }
    private int _goodsID = default(int);
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sellNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sellNum
    {
      get { return _sellNum; }
      set { _sellNum = value; }
    }
    private int _sellNum = default(int);
			private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSellGoods")]
	public class SCSellGoods : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same single-int layout as SCGoodsCompound, so the bytes of the two replies are identical
		/// for equal flag values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private int _flag = default(int);

			private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	}
