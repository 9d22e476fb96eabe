namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSGetDefendPower.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetDefendPower")]
  public class SCGetDefendPower : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCGetDefendPower() {}
    
    /// <summary>
    /// An addNum of 0 is not written. A negative value costs ten bytes under TwosComplement.
    /// </summary>
    private int _addNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"addNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addNum {
      get { return _addNum; }
      set { _addNum = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
