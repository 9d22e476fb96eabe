namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// One extended property of a player.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstPlayerExtendsProp")]
  public class InstPlayerExtendsProp : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Keeps any fields this contract does not declare, so a message that is decoded and re-encoded
    /// here still carries them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    /// <summary>
    /// protobuf-net builds instances through this constructor, so a field missing from the message
    /// keeps the value set by its initializer.
    /// </summary>
    public InstPlayerExtendsProp() {}
    
    /// <summary>
    /// The wire identifies fields by member numbers 1 to 7, not by property names. Renumbering
    /// breaks existing peers; renaming a property does not.
    /// </summary>
    private long _PEPId = default(long);
    /// <summary>
    /// A value equal to DefaultValue is not written, so a PEPId of 0 and a missing PEPId decode the
    /// same.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PEPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PEPId {
      get { return _PEPId; }
      set { _PEPId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _PropId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PropId {
      get { return _PropId; }
      set { _PropId = value; }
    }
    /// <summary>
    /// Under TwosComplement, a negative Times is encoded in ten bytes. Changing DataFormat changes
    /// the wire format.
    /// </summary>
    private int _Times = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Times {
      get { return _Times; }
      set { _Times = value; }
    }
    private long _Time = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Time {
      get { return _Time; }
      set { _Time = value; }
    }
    /// <summary>
    /// Neither null nor "" is written, and both decode as "" because of this initializer.
    /// </summary>
    private string _State = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string State {
      get { return _State; }
      set { _State = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
