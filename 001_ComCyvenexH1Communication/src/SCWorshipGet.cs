namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSWorshipGet.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCWorshipGet")]
  public class SCWorshipGet : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No fields are declared, so any field that arrives is kept only in extensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCWorshipGet() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
