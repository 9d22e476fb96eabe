namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Request carrying classId, objecId, propId and valNum.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAddObject")]
  public class CSAddObject : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds wire fields this class has no member for, so they survive a decode and re-encode
    /// instead of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSAddObject() {}
    
    /// <summary>
    /// Field numbers 1 to 4 are the wire identity of these values; renumbering any of them breaks
    /// messages exchanged with the other side.
    /// </summary>
    private int _classId = default(int);
    /// <summary>
    /// A value equal to this default is not written, so a zero here arrives the same as an unset
    /// field.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"classId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int classId {
      get { return _classId; }
      set { _classId = value; }
    }
    private int _objecId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"objecId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int objecId {
      get { return _objecId; }
      set { _objecId = value; }
    }
    private int _propId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int propId {
      get { return _propId; }
      set { _propId = value; }
    }
    private int _valNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"valNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int valNum {
      get { return _valNum; }
      set { _valNum = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
