namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSGetWorshipInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetWorshipInfo")]
  public class SCGetWorshipInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCGetWorshipInfo() {}
    
    /// <summary>
    /// A remainTimes of 0 is omitted on write and reads back as 0, the same as if it were absent.
    /// </summary>
    private int _remainTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"remainTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainTimes {
      get { return _remainTimes; }
      set { _remainTimes = value; }
    }
    /// <summary>
    /// Rewards are appended to this never-null list in arrival order. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UnionReward> _rewards = new global::System.Collections.Generic.List<UnionReward>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UnionReward> rewards {
      get { return _rewards; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
