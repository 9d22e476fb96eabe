namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Leaves mine PMId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLeaveMineral")]
  public class CSLeaveMineral : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSLeaveMineral() {}
    
    /// <summary>
    /// PMId is a long; 0 equals the default, is not written, and reads back as no mine id.
    /// </summary>
    private long _PMId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PMId {
      get { return _PMId; }
      set { _PMId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
