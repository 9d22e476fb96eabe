namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSWorshipGive.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCWorshipGive")]
  public class SCWorshipGive : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The message declares no fields; anything that arrives is held only in extensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCWorshipGive() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
