namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSChangeLastLoginTime. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChangeLastLoginTime")]
  public class SCChangeLastLoginTime : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown fields from the reply are stored here, so decoding and re-encoding keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCChangeLastLoginTime() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
