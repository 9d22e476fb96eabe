namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the details of defence history DHId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSViewDefendHistoryDetail")]
  public class CSViewDefendHistoryDetail : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSViewDefendHistoryDetail() {}
    
    /// <summary>
    /// DHId travels as a plain varint; 0 is never written, and a negative id takes the full 10
    /// bytes.
    /// </summary>
    private long _DHId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DHId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long DHId {
      get { return _DHId; }
      set { _DHId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
