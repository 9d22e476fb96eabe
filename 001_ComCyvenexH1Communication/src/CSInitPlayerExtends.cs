namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the player's extended properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSInitPlayerExtends")]
  public class CSInitPlayerExtends : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields, so it encodes to zero bytes; only the message type identifies the
    /// request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSInitPlayerExtends() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
