namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Worships player PId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSWorshipGive")]
  public class CSWorshipGive : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSWorshipGive() {}
    
    /// <summary>
    /// Both ids are skipped when 0 and matched by tags 1 and 2, which must stay fixed for peers to
    /// agree.
    /// </summary>
    private int _UWId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UWId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UWId {
      get { return _UWId; }
      set { _UWId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
