namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the mine defence history.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSViewDefendHistory")]
  public class CSViewDefendHistory : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No members are declared, so with no kept unknown fields this request serializes to zero
    /// bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSViewDefendHistory() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
