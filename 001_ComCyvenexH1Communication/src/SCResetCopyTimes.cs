namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSResetCopyTimes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCResetCopyTimes")]
  public class SCResetCopyTimes : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The message declares no fields, so any field that arrives is held only in extensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCResetCopyTimes() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
