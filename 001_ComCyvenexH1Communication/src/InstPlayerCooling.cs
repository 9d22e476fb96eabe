namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// One module cooldown of a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerCooling")]
  public class InstPlayerCooling : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public InstPlayerCooling() {}
    
    /// <summary>
    /// This PCId is a long; InstPlayerCopy has its own int PCId, and the two belong to separate
    /// messages.
    /// </summary>
    private long _PCId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PCId {
      get { return _PCId; }
      set { _PCId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _MCId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MCId {
      get { return _MCId; }
      set { _MCId = value; }
    }
    /// <summary>
    /// StartTime and EndTime are separate longs; nothing here checks their order, and a 0 on either
    /// is not written.
    /// </summary>
    private long _StartTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long StartTime {
      get { return _StartTime; }
      set { _StartTime = value; }
    }
    private long _EndTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EndTime {
      get { return _EndTime; }
      set { _EndTime = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
