namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSAskSignInInfo. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAskSignInInfo")]
  public class SCAskSignInInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// With no declared members, everything the reply carries is kept here and written back
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCAskSignInInfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
