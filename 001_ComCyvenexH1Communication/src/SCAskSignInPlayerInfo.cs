namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSAskSignInPlayerInfo. Field number 1 is assumed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAskSignInPlayerInfo")]
  public class SCAskSignInPlayerInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCAskSignInPlayerInfo() {}
    
    /// <summary>
    /// Stays null unless field 1 arrives. A null info is omitted on write, so readers must check
    /// for null before using it.
    /// </summary>
    private InstPlayerExtendsProp _info = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public InstPlayerExtendsProp info {
      get { return _info; }
      set { _info = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
