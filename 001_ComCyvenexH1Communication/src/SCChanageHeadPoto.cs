namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSChanageHeadPoto. No field layout is known.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChanageHeadPoto")]
  public class SCChanageHeadPoto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Fields in the reply are kept here and written back unchanged on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCChanageHeadPoto() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
