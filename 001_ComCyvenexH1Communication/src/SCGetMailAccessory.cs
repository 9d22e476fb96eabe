namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSGetMailAccessory.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetMailAccessory")]
  public class SCGetMailAccessory : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCGetMailAccessory() {}
    
    /// <summary>
    /// A PMId of 0 is never written, so a reader sees 0 for both "zero" and "not sent".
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
