/*
 * Describes one record as a protobuf-net message of seven optional fields: four identifiers, two
 * time values held as longs, and a Version string. Writing emits each non-default field as its tag
 * plus its value. Reading puts unknown tags into the extension object, so they survive a round
 * trip.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerLook")]
  public class InstPlayerLook : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerLook() {}
    
    private long _PLId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PLId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PLId {
      get { return _PLId; }
      set { _PLId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private long _PMId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"PMId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PMId {
      get { return _PMId; }
      set { _PMId = value; }
    }
    private int _MId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"MId", DataFormat = pb::DataFormat.TwosComplement)]
    public int MId {
      get { return _MId; }
      set { _MId = value; }
    }
    /// <summary>
    /// AttackTime and FindTime are independent varint longs. Nothing here checks their range or
    /// their order, so any pair is stored exactly as given.
    /// </summary>
    private long _AttackTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"AttackTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long AttackTime {
      get { return _AttackTime; }
      set { _AttackTime = value; }
    }
    private long _FindTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"FindTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long FindTime {
      get { return _FindTime; }
      set { _FindTime = value; }
    }
    /// <summary>
    /// Version starts as the empty string, which equals its DefaultValue, so it stays off the wire
    /// until set to other text. When it is sent, its key byte is (7 &lt;&lt; 3) | 2 = 58.
    /// </summary>
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(7, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    /// <summary>
    /// protobuf-net calls this to reach the stored unknown fields. With createIfMissing false it
    /// returns whatever extensionObject holds, which may be null. With true it creates the holder
    /// in extensionObject on first use.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
