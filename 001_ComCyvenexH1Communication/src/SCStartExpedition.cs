namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSStartExpedition.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCStartExpedition")]
  public class SCStartExpedition : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCStartExpedition() {}
    
    /// <summary>
    /// A seed equal to the declared default is not written and reads back the same as an absent
    /// field 1.
    /// </summary>
    private string _seed = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string seed {
      get { return _seed; }
      set { _seed = value; }
    }
    /// <summary>
    /// Encoded as a plain varint, so a negative randomSeed takes 10 bytes on the wire, and 0 is not
    /// sent at all.
    /// </summary>
    private long _randomSeed = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"randomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long randomSeed {
      get { return _randomSeed; }
      set { _randomSeed = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
