namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSExpeditionBox.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCExpeditionBox")]
  public class SCExpeditionBox : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCExpeditionBox() {}
    
    /// <summary>
    /// Never null. Results are appended in the order they arrive, and an empty list writes nothing,
    /// so no results and a missing field decode the same.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ExpeditionBoxResult> _result = new global::System.Collections.Generic.List<ExpeditionBoxResult>();
    [global::ProtoBuf.ProtoMember(1, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ExpeditionBoxResult> result {
      get { return _result; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
