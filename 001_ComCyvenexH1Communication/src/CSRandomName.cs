namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for a random player name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSRandomName")]
  public class CSRandomName : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields; only the message type is sent, encoded as zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSRandomName() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
