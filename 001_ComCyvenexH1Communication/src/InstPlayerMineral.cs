/*
 * Stores seven optional protobuf-net fields: two long keys, the ints MId and MState, two time
 * longs and Version. The properties have no logic, so values pass through unchanged. No check on
 * MState or on the times is made in this class.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerMineral")]
  public class InstPlayerMineral : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerMineral() {}
    
    private long _PMId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PMId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PMId {
      get { return _PMId; }
      set { _PMId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _MId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"MId", DataFormat = pb::DataFormat.TwosComplement)]
    public int MId {
      get { return _MId; }
      set { _MId = value; }
    }
    /// <summary>
    /// MState has 0 as its default, so a state of 0 is never written and reads back as 0 from its
    /// absence. A reader cannot tell a sent 0 from a missing field.
    /// </summary>
    private int _MState = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"MState", DataFormat = pb::DataFormat.TwosComplement)]
    public int MState {
      get { return _MState; }
      set { _MState = value; }
    }
    /// <summary>
    /// OwnTime and FirstDefendTime are varint longs. A value of 1,000,000,000,000 needs 40 bits,
    /// and each varint byte carries seven, so it takes six bytes.
    /// </summary>
    private long _OwnTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"OwnTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long OwnTime {
      get { return _OwnTime; }
      set { _OwnTime = value; }
    }
    private long _FirstDefendTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"FirstDefendTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long FirstDefendTime {
      get { return _FirstDefendTime; }
      set { _FirstDefendTime = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(7, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
