namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSSettleExpedition.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSettleExpedition")]
  public class SCSettleExpedition : global::ProtoBuf.IExtensible {
    /// <summary>
    /// With no declared fields, anything that arrives is held in extensionObject and written back
    /// out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCSettleExpedition() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
