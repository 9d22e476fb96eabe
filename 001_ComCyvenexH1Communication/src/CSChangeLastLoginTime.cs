namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Updates the last login time.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChangeLastLoginTime")]
  public class CSChangeLastLoginTime : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no timestamp field; only the message type is sent, so it encodes to zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSChangeLastLoginTime() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
