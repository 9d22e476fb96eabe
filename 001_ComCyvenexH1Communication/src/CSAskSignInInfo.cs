namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Asks for the sign-in calendar.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAskSignInInfo")]
  public class CSAskSignInInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries no fields, so nothing but the message type is sent for this request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSAskSignInInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
