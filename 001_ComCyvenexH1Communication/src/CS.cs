#pragma warning disable CS1591, CS0612
namespace Com.Cyvenex.H1.Communication
{
  /// <summary>
  /// Carries one equipment id under tag 1 and a repeated EquipEnchantingItem list under tag 2. Each
  /// list element is written as its own length-delimited tag-2 field, so two items produce two
  /// separate tag-2 entries after the id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipEnchanting")]
  public class CSEquipEnchanting : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this public parameterless constructor to create the instance before it
    /// fills in fields while deserializing, so removing it or making it private would stop
    /// decoding.
    /// </summary>
    public CSEquipEnchanting() {}
    
    /// <summary>
    /// The initializer must stay equal to the DefaultValue below. protobuf-net leaves out a field
    /// whose value equals that default, and a reader that finds the field absent keeps whatever the
    /// initializer set. If the two differed, a sent default would come back as the initializer's
    /// value.
    /// </summary>
    private long _equipId = (long)0L;
    /// <summary>
    /// TwosComplement is the plain varint encoding: 0 is left out entirely, small positive ids take
    /// one or a few bytes, and any negative id costs ten bytes because it is sign-extended to 64
    /// bits. For example, equipId = 300 encodes as tag byte 0x08 followed by 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long equipId
    {
      get { return _equipId; }
      set { _equipId = value; }
    }
    /// <summary>
    /// The list is readonly and created at construction, so it is never null. Decoding a message
    /// with no tag-2 entries leaves it empty. protobuf-net fills it by appending to this existing
    /// instance, so merging bytes into an object that already holds items adds to them instead of
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.EquipEnchantingItem> _item = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.EquipEnchantingItem>();
    /// <summary>
    /// With no setter, the list can only be changed through its own methods. Callers add items to
    /// the returned instance rather than assigning a new list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"item")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.EquipEnchantingItem> item
    {
      get { return _item; }
    }
    /// <summary>
    /// Storage for unknown fields. It stays null until protobuf-net asks for it with
    /// createIfMissing set, so an instance that never met an undeclared tag does not allocate it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it stays off the class's public surface. It delegates to
    /// Extensible.GetExtensionObject, which creates the storage through the ref only when
    /// createIfMissing is true and otherwise returns the current value, possibly null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Declares no fields, so an encoded instance is zero bytes long unless extensionObject kept
  /// unknown fields from an earlier decode. The same holds for every other member-less class below.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipEnchanting")]
  public class SCEquipEnchanting : global::ProtoBuf.IExtensible
  {
    public SCEquipEnchanting() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has the same tag-1 equipId layout as CSEquipEnchanting but no item list. Bytes of that message
  /// therefore decode here, with any tag-2 items ending up in extensionObject rather than in a
  /// property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAutoEquipEnchanting")]
  public class CSAutoEquipEnchanting : global::ProtoBuf.IExtensible
  {
    public CSAutoEquipEnchanting() {}
    
    /// <summary>
    /// Defaults to 0, and 0 is then left off the wire, so a reader cannot tell an explicit 0 from
    /// an absent field.
    /// </summary>
    private long _equipId = (long)0L;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long equipId
    {
      get { return _equipId; }
      set { _equipId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAutoEquipEnchanting")]
  public class SCAutoEquipEnchanting : global::ProtoBuf.IExtensible
  {
    public SCAutoEquipEnchanting() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// The only payload is a repeated int list under tag 1. An empty list encodes to zero bytes, the
  /// same as CSIntoArena.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSInitArena")]
  public class CSInitArena : global::ProtoBuf.IExtensible
  {
    public CSInitArena() {}
    
    /// <summary>
    /// IsPacked is not set, so each hero id is written as a separate tag-1 varint: three ids cost
    /// three tag bytes plus their values. Order and duplicates are kept exactly as added, and a
    /// negative id takes ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heroIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroIds
    {
      get { return _heroIds; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCInitArena")]
  public class SCInitArena : global::ProtoBuf.IExtensible
  {
    public SCInitArena() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields of its own, so only the message type itself carries meaning to the receiver.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSIntoArena")]
  public class CSIntoArena : global::ProtoBuf.IExtensible
  {
    public CSIntoArena() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Packs four scalar fields (tags 1 to 4) and two repeated nested-message lists (tags 5 and 6).
  /// Any scalar equal to 0 is skipped on encode, and each list entry becomes its own
  /// length-delimited field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCIntoArena")]
  public class SCIntoArena : global::ProtoBuf.IExtensible
  {
    public SCIntoArena() {}
    
    /// <summary>
    /// A reader of an encoded 0 and a reader of a message without tag 1 both end up with 0 here,
    /// because the initializer matches DefaultValue.
    /// </summary>
    private int _totalAttackNum = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalAttackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalAttackNum
    {
      get { return _totalAttackNum; }
      set { _totalAttackNum = value; }
    }
    private int _haveAttackNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"haveAttackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int haveAttackNum
    {
      get { return _haveAttackNum; }
      set { _haveAttackNum = value; }
    }
    /// <summary>
    /// Encoded as a 64-bit varint, so values beyond the int range fit. A negative value costs ten
    /// bytes.
    /// </summary>
    private long _spareTime = (long)0L;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spareTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long spareTime
    {
      get { return _spareTime; }
      set { _spareTime = value; }
    }
    /// <summary>
    /// rankNum is tag 4 here but tag 1 in CSArenaAttack. Tag numbers belong to each message, so
    /// equal names give no wire compatibility.
    /// </summary>
    private int _rankNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankNum
    {
      get { return _rankNum; }
      set { _rankNum = value; }
    }
    /// <summary>
    /// Uses the PlayerInfoItem element type, as SCChangeArenaEnemy and SCGetRankInfo do, but under
    /// tag 5 instead of tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> _playerInfos = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem>();
    [global::ProtoBuf.ProtoMember(5, Name=@"playerInfos")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> playerInfos
    {
      get { return _playerInfos; }
    }
    /// <summary>
    /// Each InstPlayerArenaTeam is a separate tag-6 entry. Decoding appends to this readonly list
    /// in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerArenaTeam> _playerArenaTeams = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerArenaTeam>();
    [global::ProtoBuf.ProtoMember(6, Name=@"playerArenaTeams")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerArenaTeam> playerArenaTeams
    {
      get { return _playerArenaTeams; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; the encoded body is empty apart from any kept unknown fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChangeArenaEnemy")]
  public class CSChangeArenaEnemy : global::ProtoBuf.IExtensible
  {
    public CSChangeArenaEnemy() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChangeArenaEnemy")]
  public class SCChangeArenaEnemy : global::ProtoBuf.IExtensible
  {
    public SCChangeArenaEnemy() {}
    
    /// <summary>
    /// Tag 1 holds the same repeated PlayerInfoItem type here and in SCGetRankInfo, so the two
    /// message bodies have identical layouts and decode as each other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> _playerInfos = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"playerInfos")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> playerInfos
    {
      get { return _playerInfos; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; it pairs with SCGetRankInfo below, whose body is a single list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetRankInfo")]
  public class CSGetRankInfo : global::ProtoBuf.IExtensible
  {
    public CSGetRankInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetRankInfo")]
  public class SCGetRankInfo : global::ProtoBuf.IExtensible
  {
    public SCGetRankInfo() {}
    
    /// <summary>
    /// The list is never null; a body with no tag-1 entries decodes to an empty list rather than a
    /// missing one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> _playerInfos = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"playerInfos")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> playerInfos
    {
      get { return _playerInfos; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields, like the other member-less classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetArenaReport")]
  public class CSGetArenaReport : global::ProtoBuf.IExtensible
  {
    public CSGetArenaReport() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetArenaReport")]
  public class SCGetArenaReport : global::ProtoBuf.IExtensible
  {
    public SCGetArenaReport() {}
    
    /// <summary>
    /// Each ArenaReportItem is a length-delimited tag-1 entry, and decoding keeps them in the order
    /// they arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem> _arenaReportItems = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"arenaReportItems")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem> arenaReportItems
    {
      get { return _arenaReportItems; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Carries a single 64-bit id under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLookArenaAttackReport")]
  public class CSLookArenaAttackReport : global::ProtoBuf.IExtensible
  {
    public CSLookArenaAttackReport() {}
    
    /// <summary>
    /// Spelled pARId here and PARId in the attack and result messages. Only the tag number reaches
    /// the binary encoding, so the casing difference does not affect bytes.
    /// </summary>
    private long _pARId = (long)0L;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long pARId
    {
      get { return _pARId; }
      set { _pARId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Holds one optional nested message and nothing else.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCLookArenaAttackReport")]
  public class SCLookArenaAttackReport : global::ProtoBuf.IExtensible
  {
    public SCLookArenaAttackReport() {}
    
    /// <summary>
    /// A nested message defaulting to null. A null value is not written, and when tag 1 is absent
    /// the decoded property stays null, so readers must check it before use.
    /// </summary>
    private Com.Cyvenex.H1.Communication.ArenaReport _playerArenReports = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerArenReports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.ArenaReport playerArenReports
    {
      get { return _playerArenReports; }
      set { _playerArenReports = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Carries a single 64-bit PId under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetPlayerInfo")]
  public class CSGetPlayerInfo : global::ProtoBuf.IExtensible
  {
    public CSGetPlayerInfo() {}
    
    /// <summary>
    /// A PId of 0 is not written, so the receiver sees 0 whether it was sent or not.
    /// </summary>
    private long _PId = (long)0L;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Combines one optional PlayerInfoItem and a repeated InstPlayerHero list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetPlayerInfo")]
  public class SCGetPlayerInfo : global::ProtoBuf.IExtensible
  {
    public SCGetPlayerInfo() {}
    
    /// <summary>
    /// Null by default and when tag 1 is absent. Because it is a reference, setting it shares the
    /// assigned object rather than copying it.
    /// </summary>
    private Com.Cyvenex.H1.Communication.PlayerInfoItem _playerInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.PlayerInfoItem playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> _instPlayerHeros = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>();
    /// <summary>
    /// DataFormat.Default on a list of messages writes each hero as its own length-delimited tag-2
    /// entry, which is the same encoding the other message lists here get without a stated format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"instPlayerHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> instPlayerHeros
    {
      get { return _instPlayerHeros; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; the encoded body is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuyArenaTimes")]
  public class CSBuyArenaTimes : global::ProtoBuf.IExtensible
  {
    public CSBuyArenaTimes() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; the encoded body is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuyArenaTimes")]
  public class SCBuyArenaTimes : global::ProtoBuf.IExtensible
  {
    public SCBuyArenaTimes() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; the encoded body is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaShowRedPoint")]
  public class CSArenaShowRedPoint : global::ProtoBuf.IExtensible
  {
    public CSArenaShowRedPoint() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArenaShowRedPoint")]
  public class SCArenaShowRedPoint : global::ProtoBuf.IExtensible
  {
    public SCArenaShowRedPoint() {}
    
    /// <summary>
    /// A plain int: any value fits, and 0 is the one value that is never written.
    /// </summary>
    private int _isShow = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isShow
    {
      get { return _isShow; }
      set { _isShow = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Carries one int under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSKillCoolingTime")]
  public class CSKillCoolingTime : global::ProtoBuf.IExtensible
  {
    public CSKillCoolingTime() {}
    
    /// <summary>
    /// An int varint under tag 1. A value of 0 is left out, and a negative value takes ten bytes.
    /// </summary>
    private int _MCId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MCId
    {
      get { return _MCId; }
      set { _MCId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCKillCoolingTime")]
  public class SCKillCoolingTime : global::ProtoBuf.IExtensible
  {
    public SCKillCoolingTime() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Combines an int, a 64-bit id and a repeated int list under tags 1, 2 and 3. Only nonzero
  /// scalars and non-empty lists add bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaAttack")]
  public class CSArenaAttack : global::ProtoBuf.IExtensible
  {
    public CSArenaAttack() {}
    
    /// <summary>
    /// Tag numbers belong to each message: rankNum is tag 1 here but tag 4 in SCIntoArena, so one
    /// message cannot be read as the other.
    /// </summary>
    private int _rankNum = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankNum
    {
      get { return _rankNum; }
      set { _rankNum = value; }
    }
    private long _PId = (long)0L;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    /// <summary>
    /// Uses the same unpacked repeated-int encoding as CSInitArena's heroIds, but under tag 3, so
    /// the two lists are not interchangeable on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heroIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroIds
    {
      get { return _heroIds; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Tags 2 to 4 match CSArenaResult in name, type and format, so seed, PARId and randomSeed values
  /// can be copied between the two without any conversion.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArenaAttack")]
  public class SCArenaAttack : global::ProtoBuf.IExtensible
  {
    public SCArenaAttack() {}
    
    /// <summary>
    /// A PlayerFightingObj, unlike the InstPlayerArenReport that SCArenaResult holds under the same
    /// property name. The two tag-1 fields are not interchangeable.
    /// </summary>
    private Com.Cyvenex.H1.Communication.PlayerFightingObj _playerArenReport = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerArenReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.PlayerFightingObj playerArenReport
    {
      get { return _playerArenReport; }
      set { _playerArenReport = value; }
    }
    /// <summary>
    /// The empty-string initializer matches DefaultValue, so an empty seed is not written, and a
    /// decoded message without tag 2 yields an empty string rather than null. Non-empty values are
    /// written length-prefixed as UTF-8.
    /// </summary>
    private string _seed = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    /// <summary>
    /// Uses the same tag 3 and 64-bit varint as CSArenaResult's PARId, so the value passes through
    /// with no change.
    /// </summary>
    private long _PARId = (long)0L;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long PARId
    {
      get { return _PARId; }
      set { _PARId = value; }
    }
    /// <summary>
    /// Separate from the string seed at tag 2. A randomSeed of 0 cannot be told apart from one that
    /// was never set.
    /// </summary>
    private long _randomSeed = (long)0L;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"randomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long randomSeed
    {
      get { return _randomSeed; }
      set { _randomSeed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Carries an int result at tag 1 followed by the same tag 2 to 4 layout used in SCArenaAttack.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaResult")]
  public class CSArenaResult : global::ProtoBuf.IExtensible
  {
    public CSArenaResult() {}
    
    /// <summary>
    /// An int with default 0, so a result of 0 produces no tag-1 bytes at all.
    /// </summary>
    private int _result = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Matches the seed in SCArenaAttack in both tag and default, with an empty string left
    /// unwritten.
    /// </summary>
    private string _seed = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    private long _PARId = (long)0L;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long PARId
    {
      get { return _PARId; }
      set { _PARId = value; }
    }
    private long _randomSeed = (long)0L;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"randomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long randomSeed
    {
      get { return _randomSeed; }
      set { _randomSeed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Holds one nested report and three int scalars. Each scalar is written only when nonzero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArenaResult")]
  public class SCArenaResult : global::ProtoBuf.IExtensible
  {
    public SCArenaResult() {}
    
    /// <summary>
    /// Null means tag 1 was not sent. Readers should test for null before reading into it.
    /// </summary>
    private Com.Cyvenex.H1.Communication.InstPlayerArenReport _playerArenReport = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerArenReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerArenReport playerArenReport
    {
      get { return _playerArenReport; }
      set { _playerArenReport = value; }
    }
    /// <summary>
    /// Both ranks are written only when nonzero. For example, with beforeRank 12 and afterRank 0,
    /// only tag 2 goes on the wire and the reader sees afterRank as 0.
    /// </summary>
    private int _beforeRank = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beforeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beforeRank
    {
      get { return _beforeRank; }
      set { _beforeRank = value; }
    }
    private int _afterRank = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"afterRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int afterRank
    {
      get { return _afterRank; }
      set { _afterRank = value; }
    }
    /// <summary>
    /// An int varint at tag 4. A negative value is allowed by the type and would cost ten bytes.
    /// </summary>
    private int _addRuby = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addRuby", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addRuby
    {
      get { return _addRuby; }
      set { _addRuby = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; its partner below carries all the data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAskExpeditionInfo")]
  public class CSAskExpeditionInfo : global::ProtoBuf.IExtensible
  {
    public CSAskExpeditionInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Holds three optional nested messages (tags 1, 2 and 5) and two repeated lists (tags 3 and 4).
  /// Absent nested messages decode as null, and absent lists decode as empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAskExpeditionInfo")]
  public class SCAskExpeditionInfo : global::ProtoBuf.IExtensible
  {
    public SCAskExpeditionInfo() {}
    
    /// <summary>
    /// Null unless tag 1 arrives, like the other single nested messages in this class.
    /// </summary>
    private Com.Cyvenex.H1.Communication.InstPlayerExtendsProp _prop = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerExtendsProp prop
    {
      get { return _prop; }
      set { _prop = value; }
    }
    /// <summary>
    /// An InstExpeditionPlayer, not the PlayerInfoItem that SCGetPlayerInfo holds under the same
    /// property name. Only the name is shared.
    /// </summary>
    private Com.Cyvenex.H1.Communication.InstExpeditionPlayer _playerInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstExpeditionPlayer playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    /// <summary>
    /// Each InstExpeditionMyHero is its own tag-3 entry. The readonly list is appended to during
    /// decoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstExpeditionMyHero> _myHero = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstExpeditionMyHero>();
    [global::ProtoBuf.ProtoMember(3, Name=@"myHero")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstExpeditionMyHero> myHero
    {
      get { return _myHero; }
    }
    /// <summary>
    /// Each ExpeditionPlayerCopy is its own tag-4 entry, and decoding keeps the arrival order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy> _copyInfo = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy>();
    [global::ProtoBuf.ProtoMember(4, Name=@"copyInfo")]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy> copyInfo
    {
      get { return _copyInfo; }
    }
    /// <summary>
    /// The same PlayerFightingObj type that SCArenaAttack carries at tag 1, here placed at tag 5.
    /// </summary>
    private Com.Cyvenex.H1.Communication.PlayerFightingObj _employInfo = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"employInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.PlayerFightingObj employInfo
    {
      get { return _employInfo; }
      set { _employInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; the encoded body is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSResetExpedition")]
  public class CSResetExpedition : global::ProtoBuf.IExtensible
  {
    public CSResetExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
  /// <summary>
  /// Has no fields; the encoded body is empty, matching its partner above.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCResetExpedition")]
  public class SCResetExpedition : global::ProtoBuf.IExtensible
  {
    public SCResetExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
  }
  
}

#pragma warning restore CS1591, CS0612
