namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSLeaveMineral.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCLeaveMineral")]
  public class SCLeaveMineral : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No fields are declared, so any field number that arrives is kept only in extensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCLeaveMineral() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
