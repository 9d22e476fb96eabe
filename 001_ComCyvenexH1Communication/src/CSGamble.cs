namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Draws from box type BTId, times times.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGamble")]
  public class CSGamble : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSGamble() {}
    
    /// <summary>
    /// times is field 1 and BTId is field 2. The numbers, not the declaration order, set the wire
    /// layout. As a two's-complement varint, a negative times takes ten bytes.
    /// </summary>
    private int _times = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times {
      get { return _times; }
      set { _times = value; }
    }
    private int _BTId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BTId {
      get { return _BTId; }
      set { _BTId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
