namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSViewDefendHistoryDetail.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCViewDefendHistoryDetail")]
  public class SCViewDefendHistoryDetail : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCViewDefendHistoryDetail() {}
    
    /// <summary>
    /// Reading into an existing instance appends to detailList instead of replacing it. No count is
    /// sent, so the length is the number of field-1 entries read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MineralHistoryDetail> _detailList = new global::System.Collections.Generic.List<MineralHistoryDetail>();
    [global::ProtoBuf.ProtoMember(1, Name=@"detailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MineralHistoryDetail> detailList {
      get { return _detailList; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
