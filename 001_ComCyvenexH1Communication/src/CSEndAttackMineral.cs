namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Ends a mine attack with both sides and the skill releases.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEndAttackMineral")]
  public class CSEndAttackMineral : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSEndAttackMineral() {}
    
    /// <summary>
    /// An mnum of 0 is not written and reads back as unset.
    /// </summary>
    private int _mnum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mnum {
      get { return _mnum; }
      set { _mnum = value; }
    }
    /// <summary>
    /// attacker and defender are nested messages that start null; a null side is left out, so the
    /// receiver may find either missing.
    /// </summary>
    private PlayerFightingObj _attacker = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attacker", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerFightingObj attacker {
      get { return _attacker; }
      set { _attacker = value; }
    }
    private PlayerFightingObj _defender = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerFightingObj defender {
      get { return _defender; }
      set { _defender = value; }
    }
    /// <summary>
    /// Each SkillRelease is its own field 4 entry; the list order here is the order the receiver
    /// decodes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillRelease> _heroSkillReleaseList = new global::System.Collections.Generic.List<SkillRelease>();
    [global::ProtoBuf.ProtoMember(4, Name=@"heroSkillReleaseList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillRelease> heroSkillReleaseList {
      get { return _heroSkillReleaseList; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
