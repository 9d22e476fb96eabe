namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSSearchMineral.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSearchMineral")]
  public class SCSearchMineral : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Field numbers this class does not declare are kept here when read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCSearchMineral() {}
    
    /// <summary>
    /// Null is left out when writing, and a reply without field 1 reads back with searchInfo null,
    /// so check it before use.
    /// </summary>
    private MineralInfo _searchInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"searchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MineralInfo searchInfo {
      get { return _searchInfo; }
      set { _searchInfo = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
