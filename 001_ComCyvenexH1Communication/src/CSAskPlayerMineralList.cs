namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the player's mines.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAskPlayerMineralList")]
  public class CSAskPlayerMineralList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields and encodes to zero bytes; the message type alone is the whole request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSAskPlayerMineralList() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
