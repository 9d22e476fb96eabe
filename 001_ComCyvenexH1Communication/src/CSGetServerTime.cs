namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the server time.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetServerTime")]
  public class CSGetServerTime : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields, so no client time is sent; the request encodes to zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSGetServerTime() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
