namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Sets the defending heroes of mine PMId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChangeDefendHero")]
  public class CSChangeDefendHero : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSChangeDefendHero() {}
    
    /// <summary>
    /// PMId is a long, unlike the int ids beside it; narrowing it to int would truncate ids beyond
    /// the int range.
    /// </summary>
    private long _PMId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PMId {
      get { return _PMId; }
      set { _PMId = value; }
    }
    /// <summary>
    /// Not packed: each id is its own field 2 entry, decoding adds to this list, and duplicates are
    /// kept as sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heroIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroIds {
      get { return _heroIds; }
    }
    /// <summary>
    /// An mnum of 0 is not written and reads back as unset.
    /// </summary>
    private int _mnum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mnum {
      get { return _mnum; }
      set { _mnum = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
