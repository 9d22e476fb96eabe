namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSRefreshData.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCRefreshData")]
  public class SCRefreshData : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCRefreshData() {}
    
    /// <summary>
    /// Fields 1 and 2 are each null when left out of the reply, so either may be null after a read,
    /// independently of the other.
    /// </summary>
    private InstPlayer _playerBaseInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public InstPlayer playerBaseInfo {
      get { return _playerBaseInfo; }
      set { _playerBaseInfo = value; }
    }
    private InstPlayerEconomy _playerEconomy = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerEconomy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public InstPlayerEconomy playerEconomy {
      get { return _playerEconomy; }
      set { _playerEconomy = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint. A serverTime of 0 equals the default and is not
    /// written; a negative value takes 10 bytes.
    /// </summary>
    private long _serverTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long serverTime {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
