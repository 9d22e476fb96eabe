namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Leaves union unionId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLeaveUnion")]
  public class CSLeaveUnion : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSLeaveUnion() {}
    
    /// <summary>
    /// unionId 0 equals the default and is not written, so it reads back the same as no union.
    /// </summary>
    private int _unionId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unionId {
      get { return _unionId; }
      set { _unionId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
