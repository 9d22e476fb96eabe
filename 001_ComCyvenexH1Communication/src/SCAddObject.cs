namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSAddObject.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAddObject")]
  public class SCAddObject : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No members are declared, so every field in the reply lands in this object and is written
    /// back on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCAddObject() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
