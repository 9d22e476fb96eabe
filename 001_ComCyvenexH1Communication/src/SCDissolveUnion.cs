namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSDissolveUnion. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDissolveUnion")]
  public class SCDissolveUnion : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Fields in the reply are held here and are not lost when the object is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCDissolveUnion() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
