namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSAskTaskList. Field number 1 is assumed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAskTaskList")]
  public class SCAskTaskList : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCAskTaskList() {}
    
    /// <summary>
    /// This list is never null, and decoded entries are added to it in arrival order. An empty list
    /// is not written, so empty and absent decode alike.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstPlayerTask> _playerTask = new global::System.Collections.Generic.List<InstPlayerTask>();
    [global::ProtoBuf.ProtoMember(1, Name=@"playerTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerTask> playerTask {
      get { return _playerTask; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
