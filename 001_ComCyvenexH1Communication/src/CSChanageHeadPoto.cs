namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Changes the head portrait to HPId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChanageHeadPoto")]
  public class CSChanageHeadPoto : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSChanageHeadPoto() {}
    
    /// <summary>
    /// HPId 0 equals the DefaultValue and is not written, so the receiver cannot tell it from an
    /// omitted portrait id.
    /// </summary>
    private int _HPId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HPId {
      get { return _HPId; }
      set { _HPId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
