namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Buys skill points.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuySkillPoint")]
  public class CSBuySkillPoint : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no count field; only the message type is sent, encoded as zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSBuySkillPoint() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
