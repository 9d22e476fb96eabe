namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Marks mail PMId as read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMailReadState")]
  public class CSMailReadState : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSMailReadState() {}
    
    /// <summary>
    /// PMId is a long; 0 is not written and reads back as an omitted mail id.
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
