namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSAskBoxList.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAskBoxList")]
  public class SCAskBoxList : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCAskBoxList() {}
    
    /// <summary>
    /// This list is read-only and never null. Decoded items are appended to it, and an empty list
    /// writes nothing, so an empty reply looks the same as a missing one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerBox> _boxes = new global::System.Collections.Generic.List<PlayerBox>();
    [global::ProtoBuf.ProtoMember(1, Name=@"boxes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerBox> boxes {
      get { return _boxes; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
