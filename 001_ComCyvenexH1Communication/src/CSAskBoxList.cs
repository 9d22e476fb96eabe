namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the player's lottery boxes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAskBoxList")]
  public class CSAskBoxList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields, so it encodes to zero bytes; only the message type identifies the
    /// request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSAskBoxList() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
