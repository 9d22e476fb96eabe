namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Changes the settings of union unionId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSModifyUnion")]
  public class CSModifyUnion : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSModifyUnion() {}
    
    /// <summary>
    /// All six settings are sent together under fields 1 to 6; renumbering any of them breaks the
    /// wire layout.
    /// </summary>
    private int _unionId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unionId {
      get { return _unionId; }
      set { _unionId = value; }
    }
    /// <summary>
    /// An empty string equals the DefaultValue and is not written, so a cleared name or notice
    /// arrives the same as an omitted one.
    /// </summary>
    private string _unionName = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unionName {
      get { return _unionName; }
      set { _unionName = value; }
    }
    private string _unionNotice = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"unionNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unionNotice {
      get { return _unionNotice; }
      set { _unionNotice = value; }
    }
    /// <summary>
    /// unionLevLimit, unionApplyType and unionIcon are not written when 0, so a real zero setting
    /// cannot be told apart from an unset one.
    /// </summary>
    private int _unionLevLimit = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unionLevLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unionLevLimit {
      get { return _unionLevLimit; }
      set { _unionLevLimit = value; }
    }
    private int _unionApplyType = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unionApplyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unionApplyType {
      get { return _unionApplyType; }
      set { _unionApplyType = value; }
    }
    private int _unionIcon = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unionIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unionIcon {
      get { return _unionIcon; }
      set { _unionIcon = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
