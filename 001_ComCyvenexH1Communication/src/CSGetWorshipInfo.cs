namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the union worship state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetWorshipInfo")]
  public class CSGetWorshipInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields; the message type alone makes up this request, encoded as zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSGetWorshipInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
