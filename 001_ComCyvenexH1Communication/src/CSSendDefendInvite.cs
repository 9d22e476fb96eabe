namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Sends a defence invite.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSendDefendInvite")]
  public class CSSendDefendInvite : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Keeps unknown fields read off the wire so they are written back out; with none kept the body
    /// is empty.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSSendDefendInvite() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
