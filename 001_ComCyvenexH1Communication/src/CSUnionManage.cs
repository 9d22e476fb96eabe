namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Applies a management action of type to player PId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUnionManage")]
  public class CSUnionManage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSUnionManage() {}
    
    /// <summary>
    /// unionId and PId of 0 are skipped on write and read back as 0, so a real 0 looks the same as
    /// a missing one.
    /// </summary>
    private int _unionId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unionId {
      get { return _unionId; }
      set { _unionId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    /// <summary>
    /// type is a plain int with no range check here; any value passes through unchanged, and 0 is
    /// never written.
    /// </summary>
    private int _type = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
