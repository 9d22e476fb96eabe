namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Uses the gold finger.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUseGoldFinger")]
  public class CSUseGoldFinger : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Field-less message; an instance carries only the unknown fields kept here, if any.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSUseGoldFinger() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
