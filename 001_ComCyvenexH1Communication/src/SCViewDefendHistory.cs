namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSViewDefendHistory.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCViewDefendHistory")]
  public class SCViewDefendHistory : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCViewDefendHistory() {}
    
    /// <summary>
    /// Entries are appended in wire order into this read-only list. An empty list is not written
    /// and reads back as empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MineralHistory> _historyList = new global::System.Collections.Generic.List<MineralHistory>();
    [global::ProtoBuf.ProtoMember(1, Name=@"historyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MineralHistory> historyList {
      get { return _historyList; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
