namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the data file password of version.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSqliteUnzipPwd")]
  public class CSSqliteUnzipPwd : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSSqliteUnzipPwd() {}
    
    /// <summary>
    /// An empty version is the default and is skipped on write; if absent on read, the field keeps
    /// its empty initializer.
    /// </summary>
    private string _version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version {
      get { return _version; }
      set { _version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
