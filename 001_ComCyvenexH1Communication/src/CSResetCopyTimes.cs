namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Resets the play count of copy CId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSResetCopyTimes")]
  public class CSResetCopyTimes : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSResetCopyTimes() {}
    
    /// <summary>
    /// CId 0 equals the DefaultValue and is not written, so it reads back the same as an omitted
    /// copy id.
    /// </summary>
    private int _CId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CId {
      get { return _CId; }
      set { _CId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
