namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSRandomName.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCRandomName")]
  public class SCRandomName : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCRandomName() {}
    
    /// <summary>
    /// A value equal to the declared default is not written, so after a read it looks the same as a
    /// reply that left field 1 out.
    /// </summary>
    private string _randomName = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"randomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string randomName {
      get { return _randomName; }
      set { _randomName = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
