namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSSendDefendInvite.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSendDefendInvite")]
  public class SCSendDefendInvite : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No fields are declared, so every field number that arrives is kept only in extensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCSendDefendInvite() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
