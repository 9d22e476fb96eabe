namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the player's task list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAskTaskList")]
  public class CSAskTaskList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields, so it encodes to zero bytes; the message type is the whole request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSAskTaskList() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
