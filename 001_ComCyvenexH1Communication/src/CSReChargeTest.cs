namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Test recharge of rechargeNum.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSReChargeTest")]
  public class CSReChargeTest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSReChargeTest() {}
    
    /// <summary>
    /// rechargeNum 0 equals the default and is not written; as a varint, a negative amount takes
    /// ten bytes.
    /// </summary>
    private int _rechargeNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rechargeNum {
      get { return _rechargeNum; }
      set { _rechargeNum = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
