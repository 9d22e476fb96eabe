namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSMailReadState.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMailReadState")]
  public class SCMailReadState : global::ProtoBuf.IExtensible {
    /// <summary>
    /// With no declared fields, every incoming field number lands in extensionObject and is kept
    /// for a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCMailReadState() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
