namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSChangeDefendHero. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChangeDefendHero")]
  public class SCChangeDefendHero : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A zero-length reply decodes to a valid instance. Any fields present are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCChangeDefendHero() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
