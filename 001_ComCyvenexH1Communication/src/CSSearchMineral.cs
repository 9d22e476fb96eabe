namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Searches for a mine to attack.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSearchMineral")]
  public class CSSearchMineral : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No fields are declared, so unless unknown fields are kept here the whole message encodes to
    /// zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSSearchMineral() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
