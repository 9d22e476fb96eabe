namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Changes the notice of union unionId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSModifyUnionNotice")]
  public class CSModifyUnionNotice : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSModifyUnionNotice() {}
    
    /// <summary>
    /// unionId is field 1 and unionNotice is field 2; these numbers must stay fixed for the other
    /// side to decode them.
    /// </summary>
    private int _unionId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unionId {
      get { return _unionId; }
      set { _unionId = value; }
    }
    /// <summary>
    /// An empty notice equals the DefaultValue and is not written, so it arrives the same as an
    /// omitted one.
    /// </summary>
    private string _unionNotice = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unionNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unionNotice {
      get { return _unionNotice; }
      set { _unionNotice = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
