namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSModifyUnionNotice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCModifyUnionNotice")]
  public class SCModifyUnionNotice : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No fields are declared here, so any field that arrives is held only in extensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCModifyUnionNotice() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
