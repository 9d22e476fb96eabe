namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSUnionManage.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCUnionManage")]
  public class SCUnionManage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Fields this class does not declare are kept here across a read and a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCUnionManage() {}
    
    /// <summary>
    /// Null is not written, and unionShow stays null when field 1 is absent, so readers check it
    /// first.
    /// </summary>
    private UnionShow _unionShow = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unionShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public UnionShow unionShow {
      get { return _unionShow; }
      set { _unionShow = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
