namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the player's sign-in state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAskSignInPlayerInfo")]
  public class CSAskSignInPlayerInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields and encodes to zero bytes; only its message type tells the two requests
    /// apart.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSAskSignInPlayerInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
