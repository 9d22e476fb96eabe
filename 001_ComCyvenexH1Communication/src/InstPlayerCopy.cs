namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Stars, counts and seeds of one copy for a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerCopy")]
  public class InstPlayerCopy : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public InstPlayerCopy() {}
    
    /// <summary>
    /// PCId is an int here but a long in InstPlayerCooling; both use plain varints, so a value
    /// decodes the same in either while it fits an int.
    /// </summary>
    private int _PCId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PCId {
      get { return _PCId; }
      set { _PCId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _CId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CId {
      get { return _CId; }
      set { _CId = value; }
    }
    /// <summary>
    /// Star, PlayerTimes and ResetTimes of 0 are not written, so a fresh record omits all three.
    /// </summary>
    private int _Star = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Star {
      get { return _Star; }
      set { _Star = value; }
    }
    private int _PlayerTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PlayerTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PlayerTimes {
      get { return _PlayerTimes; }
      set { _PlayerTimes = value; }
    }
    private int _ResetTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ResetTimes {
      get { return _ResetTimes; }
      set { _ResetTimes = value; }
    }
    /// <summary>
    /// Three separate seeds are kept; each is skipped when 0, so a seed of 0 cannot be told from a
    /// missing one.
    /// </summary>
    private long _RandomSeed = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"RandomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RandomSeed {
      get { return _RandomSeed; }
      set { _RandomSeed = value; }
    }
    /// <summary>
    /// A negative seed takes 10 bytes, since the value is written as a plain 64-bit varint.
    /// </summary>
    private long _BattleRandomSeed = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BattleRandomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BattleRandomSeed {
      get { return _BattleRandomSeed; }
      set { _BattleRandomSeed = value; }
    }
    private long _DisplayRandomSeed = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"DisplayRandomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long DisplayRandomSeed {
      get { return _DisplayRandomSeed; }
      set { _DisplayRandomSeed = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
