/*
 * Holds a protobuf-net message of seven optional fields, among them an opaque byte array and a
 * Version string. PLId is tag 2 here but tag 1 in InstPlayerLook. The two types share a property
 * name but not a wire slot, so bytes of one type do not read correctly as the other.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerLookDefender")]
  public class InstPlayerLookDefender : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerLookDefender() {}
    
    private long _PLDId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PLDId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PLDId {
      get { return _PLDId; }
      set { _PLDId = value; }
    }
    private long _PLId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PLId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PLId {
      get { return _PLId; }
      set { _PLId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    /// <summary>
    /// MNum is an int varint. A negative value still takes ten bytes, because TwosComplement widens
    /// it to 64 bits before encoding.
    /// </summary>
    private int _MNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"MNum", DataFormat = pb::DataFormat.TwosComplement)]
    public int MNum {
      get { return _MNum; }
      set { _MNum = value; }
    }
    /// <summary>
    /// AttackedInfo is written as a length-prefixed block of raw bytes and is not parsed in this
    /// class. It starts null, matching its DefaultValue, so nothing is written for it until an
    /// array is assigned. The setter keeps the array reference it is given, so later changes to
    /// that array show up in the next serialization.
    /// </summary>
    private byte[] _AttackedInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(5, IsRequired = false, Name=@"AttackedInfo", DataFormat = pb::DataFormat.Default)]
    public byte[] AttackedInfo {
      get { return _AttackedInfo; }
      set { _AttackedInfo = value; }
    }
    /// <summary>
    /// CId is tag 6 and, like the other ints here, has no range check, so any int passes through.
    /// </summary>
    private int _CId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"CId", DataFormat = pb::DataFormat.TwosComplement)]
    public int CId {
      get { return _CId; }
      set { _CId = value; }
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
