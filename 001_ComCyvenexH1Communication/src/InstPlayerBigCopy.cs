namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Play and reset counts of one big copy for a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerBigCopy")]
  public class InstPlayerBigCopy : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public InstPlayerBigCopy() {}
    
    /// <summary>
    /// PBCId and PId are longs while BCId is an int; widening BCId to long keeps old data readable,
    /// since int32 varints are sign-extended to 64 bits.
    /// </summary>
    private long _PBCId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PBCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PBCId {
      get { return _PBCId; }
      set { _PBCId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _BCId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BCId {
      get { return _BCId; }
      set { _BCId = value; }
    }
    /// <summary>
    /// Counts of 0 are not written, so a fresh record with no plays or resets sends neither
    /// PlayTimes nor ResetTimes.
    /// </summary>
    private int _PlayTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PlayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PlayTimes {
      get { return _PlayTimes; }
      set { _PlayTimes = value; }
    }
    private int _ResetTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ResetTimes {
      get { return _ResetTimes; }
      set { _ResetTimes = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
