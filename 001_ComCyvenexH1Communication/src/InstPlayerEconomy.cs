namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Currencies of a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerEconomy")]
  public class InstPlayerEconomy : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public InstPlayerEconomy() {}
    
    private long _PEId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PEId {
      get { return _PEId; }
      set { _PEId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    /// <summary>
    /// All currency fields are int32 varints; a Gold of 300 encodes as a one-byte key plus two
    /// value bytes, 3 in all, and a 0 balance is not written.
    /// </summary>
    private int _Ruby = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Ruby", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ruby {
      get { return _Ruby; }
      set { _Ruby = value; }
    }
    /// <summary>
    /// Ruby and RechargeRuby are separate counters; nothing in this type keeps one in step with the
    /// other.
    /// </summary>
    private int _RechargeRuby = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RechargeRuby", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RechargeRuby {
      get { return _RechargeRuby; }
      set { _RechargeRuby = value; }
    }
    private int _Gold = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Gold {
      get { return _Gold; }
      set { _Gold = value; }
    }
    /// <summary>
    /// A negative value here would take 10 bytes on the wire, since TwosComplement sign-extends
    /// ints to 64 bits.
    /// </summary>
    private int _PVPPoint = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PVPPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PVPPoint {
      get { return _PVPPoint; }
      set { _PVPPoint = value; }
    }
    private int _YZMoney = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"YZMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int YZMoney {
      get { return _YZMoney; }
      set { _YZMoney = value; }
    }
    private int _GuildMoney = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"GuildMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildMoney {
      get { return _GuildMoney; }
      set { _GuildMoney = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
