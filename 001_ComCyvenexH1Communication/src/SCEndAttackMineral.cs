namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSEndAttackMineral. Field number 1 is assumed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEndAttackMineral")]
  public class SCEndAttackMineral : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCEndAttackMineral() {}
    
    /// <summary>
    /// A PMId of 0 is not written and decodes as 0, so a zero id cannot be told apart from a
    /// missing one.
    /// </summary>
    private long _PMId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PMId {
      get { return _PMId; }
      set { _PMId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
