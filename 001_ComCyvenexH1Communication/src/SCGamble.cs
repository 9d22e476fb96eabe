namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSGamble.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGamble")]
  public class SCGamble : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCGamble() {}
    
    /// <summary>
    /// Never null. Items are added in arrival order, and an empty list sends nothing, so empty and
    /// absent look identical to a reader.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GambleResult> _itemList = new global::System.Collections.Generic.List<GambleResult>();
    [global::ProtoBuf.ProtoMember(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GambleResult> itemList {
      get { return _itemList; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
