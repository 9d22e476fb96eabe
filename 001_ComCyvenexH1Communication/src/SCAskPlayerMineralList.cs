namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSAskPlayerMineralList.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAskPlayerMineralList")]
  public class SCAskPlayerMineralList : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCAskPlayerMineralList() {}
    
    /// <summary>
    /// Decoding appends to this list rather than replacing it. An empty list sends nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MineralInfo> _mineralInfos = new global::System.Collections.Generic.List<MineralInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mineralInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MineralInfo> mineralInfos {
      get { return _mineralInfos; }
    }
    private int _hasDefendPower = default(int);
    /// <summary>
    /// hasDefendPower is an int, not a bool. A value of 0 is not written and reads back as absent.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasDefendPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hasDefendPower {
      get { return _hasDefendPower; }
      set { _hasDefendPower = value; }
    }
    /// <summary>
    /// Field 3 fills this list independently of field 1, so the two lists can differ in length.
    /// Items keep the order in which they arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstAttackDeadHeroRecord> _playerDeadInfo = new global::System.Collections.Generic.List<InstAttackDeadHeroRecord>();
    [global::ProtoBuf.ProtoMember(3, Name=@"playerDeadInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstAttackDeadHeroRecord> playerDeadInfo {
      get { return _playerDeadInfo; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
