namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Buys power.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuyPower")]
  public class CSBuyPower : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no amount field; only the message type is sent, encoded as zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSBuyPower() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
