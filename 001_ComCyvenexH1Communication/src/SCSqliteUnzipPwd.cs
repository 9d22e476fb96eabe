namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSSqliteUnzipPwd.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSqliteUnzipPwd")]
  public class SCSqliteUnzipPwd : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCSqliteUnzipPwd() {}
    
    /// <summary>
    /// A value equal to the declared default is not written, so after a read it cannot be told
    /// apart from a reply that left field 1 out.
    /// </summary>
    private string _pwd = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pwd {
      get { return _pwd; }
      set { _pwd = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
