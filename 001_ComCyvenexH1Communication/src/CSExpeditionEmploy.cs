namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Hires another player's hero for the expedition.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSExpeditionEmploy")]
  public class CSExpeditionEmploy : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSExpeditionEmploy() {}
    
    /// <summary>
    /// Fields 1 to 3 fix the wire layout; renumbering them breaks compatibility with the other
    /// side.
    /// </summary>
    private int _employPId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"employPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int employPId {
      get { return _employPId; }
      set { _employPId = value; }
    }
    private int _employHeroId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"employHeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int employHeroId {
      get { return _employHeroId; }
      set { _employHeroId = value; }
    }
    /// <summary>
    /// employCost carries whatever the sender set; a cost of 0 equals the default and is not
    /// written.
    /// </summary>
    private int _employCost = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"employCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int employCost {
      get { return _employCost; }
      set { _employCost = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
