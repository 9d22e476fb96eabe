namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSUseGoldFinger.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCUseGoldFinger")]
  public class SCUseGoldFinger : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCUseGoldFinger() {}
    
    /// <summary>
    /// All four ints use TwosComplement, so a negative value is sign-extended to 10 bytes, while 0
    /// equals the default and is not written. A reply with every field at 0 therefore has an empty
    /// body.
    /// </summary>
    private int _addGold = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"addGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addGold {
      get { return _addGold; }
      set { _addGold = value; }
    }
    /// <summary>
    /// For example, delRuby -1 costs 11 bytes with its one-byte tag, and delRuby 0 costs none.
    /// </summary>
    private int _delRuby = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"delRuby", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int delRuby {
      get { return _delRuby; }
      set { _delRuby = value; }
    }
    private int _critAdd = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"critAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critAdd {
      get { return _critAdd; }
      set { _critAdd = value; }
    }
    private int _critOdds = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"critOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critOdds {
      get { return _critOdds; }
      set { _critOdds = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
