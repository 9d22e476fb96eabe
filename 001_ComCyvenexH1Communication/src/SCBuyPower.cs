namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSBuyPower. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuyPower")]
  public class SCBuyPower : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown fields in the reply are stored here and survive re-encoding.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCBuyPower() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
