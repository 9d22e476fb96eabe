namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSBeginAttackMineral. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBeginAttackMineral")]
  public class SCBeginAttackMineral : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Any fields in the reply are kept here. An empty message still decodes to a valid instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCBeginAttackMineral() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
