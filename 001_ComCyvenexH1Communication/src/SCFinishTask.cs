namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to a finished task.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFinishTask")]
  public class SCFinishTask : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCFinishTask() {}
    
    /// <summary>
    /// Decoded tasks are appended to this never-null list. An empty list is not written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstPlayerTask> _playerTask = new global::System.Collections.Generic.List<InstPlayerTask>();
    [global::ProtoBuf.ProtoMember(1, Name=@"playerTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerTask> playerTask {
      get { return _playerTask; }
    }
    /// <summary>
    /// Both null and "" are omitted on write, and the receiver sees "" for either. The string is
    /// carried as-is; this class does not parse it.
    /// </summary>
    private string _playerExpStr = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerExpStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerExpStr {
      get { return _playerExpStr; }
      set { _playerExpStr = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
