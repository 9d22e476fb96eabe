namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the opponent of expedition copy copyNum.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSInitExpeditionCopy")]
  public class CSInitExpeditionCopy : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSInitExpeditionCopy() {}
    
    /// <summary>
    /// copyNum 0 equals the DefaultValue and is not written, so it arrives the same as an omitted
    /// copy number.
    /// </summary>
    private int _copyNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"copyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyNum {
      get { return _copyNum; }
      set { _copyNum = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
