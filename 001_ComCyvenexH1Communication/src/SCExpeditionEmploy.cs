namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSExpeditionEmploy.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCExpeditionEmploy")]
  public class SCExpeditionEmploy : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCExpeditionEmploy() {}
    
    /// <summary>
    /// Stays null unless field 1 is present. A null fightInfo is left off the wire, so callers must
    /// check for null first.
    /// </summary>
    private PlayerFightingObj _fightInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerFightingObj fightInfo {
      get { return _fightInfo; }
      set { _fightInfo = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
