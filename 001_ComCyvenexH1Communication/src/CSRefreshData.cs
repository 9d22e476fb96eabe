namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for fresh player and economy data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRefreshData")]
  public class CSRefreshData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields, so it encodes to zero bytes; only the message type identifies the
    /// request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSRefreshData() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
