namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Signs in for day curNum.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSignIn")]
  public class CSSignIn : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSSignIn() {}
    
    /// <summary>
    /// A curNum of 0 equals the default and is not written, so a receiver cannot tell 0 from an
    /// omitted value.
    /// </summary>
    private int _curNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curNum {
      get { return _curNum; }
      set { _curNum = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
