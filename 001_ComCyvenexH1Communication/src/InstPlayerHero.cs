namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// One hero owned by a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerHero")]
  public class InstPlayerHero : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds unknown fields so they survive a decode followed by a re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    /// <summary>
    /// protobuf-net uses this constructor on decode, so every missing field keeps its initializer
    /// default.
    /// </summary>
    public InstPlayerHero() {}
    
    /// <summary>
    /// Numbers 1 to 9 identify these members on the wire. Only the numbers and types must stay
    /// stable; property names may change.
    /// </summary>
    private long _PHID = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PHID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PHID {
      get { return _PHID; }
      set { _PHID = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _HeroId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HeroId {
      get { return _HeroId; }
      set { _HeroId = value; }
    }
    private int _StartId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StartId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StartId {
      get { return _StartId; }
      set { _StartId = value; }
    }
    private int _HQId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HQId {
      get { return _HQId; }
      set { _HQId = value; }
    }
    private int _LevelId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LevelId {
      get { return _LevelId; }
      set { _LevelId = value; }
    }
    private int _CurrentExp = default(int);
    /// <summary>
    /// A CurrentExp of 0 is not written, so 0 and absent are the same to a reader.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentExp {
      get { return _CurrentExp; }
      set { _CurrentExp = value; }
    }
    /// <summary>
    /// FightPower is a TwosComplement int, so a negative value is encoded in ten bytes. A value of
    /// 0 is omitted entirely.
    /// </summary>
    private int _FightPower = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FightPower {
      get { return _FightPower; }
      set { _FightPower = value; }
    }
    /// <summary>
    /// Null and "" both go unwritten, and the receiver reads "" for either.
    /// </summary>
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
