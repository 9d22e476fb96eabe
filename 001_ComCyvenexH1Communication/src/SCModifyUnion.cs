namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSModifyUnion.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCModifyUnion")]
  public class SCModifyUnion : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Fields this class does not declare are kept here across a read and a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCModifyUnion() {}
    
    /// <summary>
    /// Null is not written, and a reply without field 1 leaves union null, so callers check it
    /// first.
    /// </summary>
    private InstUnion _union = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"union", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public InstUnion union {
      get { return _union; }
      set { _union = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
