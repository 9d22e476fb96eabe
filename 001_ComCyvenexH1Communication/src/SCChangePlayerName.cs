namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSChangePlayerName. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChangePlayerName")]
  public class SCChangePlayerName : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Any fields present in the reply are kept here and written back out on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCChangePlayerName() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
