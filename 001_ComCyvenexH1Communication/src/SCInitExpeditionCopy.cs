namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSInitExpeditionCopy.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCInitExpeditionCopy")]
  public class SCInitExpeditionCopy : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds any field read from the wire that this class does not declare, so it is written back
    /// out rather than dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCInitExpeditionCopy() {}
    
    /// <summary>
    /// A null info is left out when writing, and a reply without field 1 keeps it null, so check it
    /// before use.
    /// </summary>
    private ExpeditionPlayerCopy _info = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ExpeditionPlayerCopy info {
      get { return _info; }
      set { _info = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
