namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSGetServerTime.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetServerTime")]
  public class SCGetServerTime : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCGetServerTime() {}
    
    /// <summary>
    /// A serverTime of 0 is not written, so a reply carrying 0 decodes the same as one without the
    /// field.
    /// </summary>
    private long _serverTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long serverTime {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
