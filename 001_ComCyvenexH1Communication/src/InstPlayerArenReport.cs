namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// One arena fight record between two players.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerArenReport")]
  public class InstPlayerArenReport : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown fields are kept here and written back, so extra fields from a peer survive a read
    /// and write through this type.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    public InstPlayerArenReport() {}
    
    /// <summary>
    /// Tags 1 to 14 all fit a one-byte key; a member numbered 16 or higher would need a two-byte
    /// key.
    /// </summary>
    private long _PARId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PARId {
      get { return _PARId; }
      set { _PARId = value; }
    }
    private long _AttackPId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AttackPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long AttackPId {
      get { return _AttackPId; }
      set { _AttackPId = value; }
    }
    private long _AttackedPId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AttackedPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long AttackedPId {
      get { return _AttackedPId; }
      set { _AttackedPId = value; }
    }
    private long _FRId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FRId {
      get { return _FRId; }
      set { _FRId = value; }
    }
    /// <summary>
    /// A long sent as a plain varint; 0 is not written and reads back as 0.
    /// </summary>
    private long _AttackTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AttackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long AttackTime {
      get { return _AttackTime; }
      set { _AttackTime = value; }
    }
    /// <summary>
    /// The four rank fields are independent ints; nothing here ties before and after values
    /// together, and a rank of 0 is never sent.
    /// </summary>
    private int _AttackBeforeRank = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AttackBeforeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttackBeforeRank {
      get { return _AttackBeforeRank; }
      set { _AttackBeforeRank = value; }
    }
    private int _AttackAfterRank = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AttackAfterRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttackAfterRank {
      get { return _AttackAfterRank; }
      set { _AttackAfterRank = value; }
    }
    private int _AttackedBeforeRank = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AttackedBeforeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttackedBeforeRank {
      get { return _AttackedBeforeRank; }
      set { _AttackedBeforeRank = value; }
    }
    private int _AttackedAfterRank = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"AttackedAfterRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttackedAfterRank {
      get { return _AttackedAfterRank; }
      set { _AttackedAfterRank = value; }
    }
    /// <summary>
    /// The three state strings are opaque text on the wire; an empty value is not written and an
    /// absent one reads back as empty.
    /// </summary>
    private string _AttackState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"AttackState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AttackState {
      get { return _AttackState; }
      set { _AttackState = value; }
    }
    private string _LookState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"LookState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string LookState {
      get { return _LookState; }
      set { _LookState = value; }
    }
    private string _AttackedLookState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AttackedLookState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AttackedLookState {
      get { return _AttackedLookState; }
      set { _AttackedLookState = value; }
    }
    /// <summary>
    /// A RandomSeed of 0 is skipped, so an unset seed and a seed of 0 look the same to the
    /// receiver.
    /// </summary>
    private long _RandomSeed = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"RandomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RandomSeed {
      get { return _RandomSeed; }
      set { _RandomSeed = value; }
    }
    /// <summary>
    /// Carried as an opaque string; nothing in this type compares or checks it.
    /// </summary>
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
