namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Collects the worship reward.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSWorshipGet")]
  public class CSWorshipGet : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds unknown wire fields so a round trip through this type does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSWorshipGet() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
