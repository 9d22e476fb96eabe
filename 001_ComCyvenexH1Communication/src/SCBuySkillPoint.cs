namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSBuySkillPoint. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuySkillPoint")]
  public class SCBuySkillPoint : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Everything in the reply is held here and written back when the object is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCBuySkillPoint() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
