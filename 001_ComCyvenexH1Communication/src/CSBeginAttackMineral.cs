namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Starts a mine attack with the checked heroes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBeginAttackMineral")]
  public class CSBeginAttackMineral : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSBeginAttackMineral() {}
    
    /// <summary>
    /// Read-only with no setter, so decoding adds to this list. An empty list writes nothing, so
    /// zero heroes arrives as an absent field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroCheckInfo> _heroCheckInfos = new global::System.Collections.Generic.List<HeroCheckInfo>();
    /// <summary>
    /// Each HeroCheckInfo is written as its own field 1 entry, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"heroCheckInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroCheckInfo> heroCheckInfos {
      get { return _heroCheckInfos; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
