namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// One stack of goods owned by a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerGoods")]
  public class InstPlayerGoods : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Fields sent by a peer but not declared below are held here and written back out when the
    /// object is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    /// <summary>
    /// protobuf-net creates instances with this constructor, so absent fields end up with the
    /// initializer values below.
    /// </summary>
    public InstPlayerGoods() {}
    
    /// <summary>
    /// Member numbers 1 to 7 are the wire contract. Changing a number, or reusing one for another
    /// field, breaks peers that still use the old layout.
    /// </summary>
    private long _PGId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PGId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PGId {
      get { return _PGId; }
      set { _PGId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _GoodsId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoodsId {
      get { return _GoodsId; }
      set { _GoodsId = value; }
    }
    private int _StackNum = default(int);
    /// <summary>
    /// A StackNum of 0 is not sent, so the receiver cannot tell a zero stack from a field that was
    /// never set.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StackNum {
      get { return _StackNum; }
      set { _StackNum = value; }
    }
    /// <summary>
    /// Both null and "" are left off the wire, and either one decodes as "".
    /// </summary>
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    private long _LastGetTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LastGetTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastGetTime {
      get { return _LastGetTime; }
      set { _LastGetTime = value; }
    }
    private int _GTId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"GTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GTId {
      get { return _GTId; }
      set { _GTId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
