namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Cached drop list of one copy for a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerCopyDropCache")]
  public class InstPlayerCopyDropCache : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public InstPlayerCopyDropCache() {}
    
    /// <summary>
    /// A 0 in PCDCId, PId or CId is not written, so the receiver sees it only as the default.
    /// </summary>
    private long _PCDCId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PCDCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PCDCId {
      get { return _PCDCId; }
      set { _PCDCId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _CId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CId {
      get { return _CId; }
      set { _CId = value; }
    }
    /// <summary>
    /// An opaque string that this type neither parses nor checks; an empty value is not written and
    /// reads back as empty.
    /// </summary>
    private string _DropList = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DropList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropList {
      get { return _DropList; }
      set { _DropList = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
