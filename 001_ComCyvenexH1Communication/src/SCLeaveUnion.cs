namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSLeaveUnion.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCLeaveUnion")]
  public class SCLeaveUnion : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The message declares no fields; anything that arrives on the wire is kept only in
    /// extensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCLeaveUnion() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
