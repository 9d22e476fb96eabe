namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Settles an expedition battle.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSettleExpedition")]
  public class CSSettleExpedition : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    /// <summary>
    /// The deserializer builds instances through this constructor, so every initializer default is
    /// in place before wire values are applied.
    /// </summary>
    public CSSettleExpedition() {}
    
    /// <summary>
    /// Tags 1 to 7 are each member's wire identity; renumbering or reusing one breaks peers that
    /// use the old numbers.
    /// </summary>
    private int _copyNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"copyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyNum {
      get { return _copyNum; }
      set { _copyNum = value; }
    }
    /// <summary>
    /// An int, not a bool: 0 equals the default and is never written, so 0 and an absent field read
    /// the same.
    /// </summary>
    private int _isWin = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isWin {
      get { return _isWin; }
      set { _isWin = value; }
    }
    /// <summary>
    /// Getter-only lists start empty and deserializing appends into them, so merging into a used
    /// instance concatenates entries instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroInfo> _myHeroInfo = new global::System.Collections.Generic.List<HeroInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"myHeroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroInfo> myHeroInfo {
      get { return _myHeroInfo; }
    }
    private readonly global::System.Collections.Generic.List<HeroInfo> _battleHeroInfo = new global::System.Collections.Generic.List<HeroInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"battleHeroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroInfo> battleHeroInfo {
      get { return _battleHeroInfo; }
    }
    /// <summary>
    /// An empty seed is skipped on write; when absent on read the field keeps its empty
    /// initializer.
    /// </summary>
    private string _seed = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string seed {
      get { return _seed; }
      set { _seed = value; }
    }
    /// <summary>
    /// Sent as a plain two's-complement varint: -1 takes 10 bytes where ZigZag would take 1, and
    /// switching formats breaks existing peers.
    /// </summary>
    private long _randomSeed = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"randomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long randomSeed {
      get { return _randomSeed; }
      set { _randomSeed = value; }
    }
    private readonly global::System.Collections.Generic.List<SkillRelease> _heroSkillReleaseList = new global::System.Collections.Generic.List<SkillRelease>();
    [global::ProtoBuf.ProtoMember(7, Name=@"heroSkillReleaseList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillRelease> heroSkillReleaseList {
      get { return _heroSkillReleaseList; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
