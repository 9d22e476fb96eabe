/*
 * Defines a nine-field protobuf-net message made of two long keys, an int SId, the LastReTime and
 * AlreadyReTimes pair, an IsOpen flag, an InfluenceRate, an OpenTime and a Version. Every property
 * stores and returns its backing field, so nothing ties these values together; for example, IsOpen
 * can be false while OpenTime is set.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerShop")]
  public class InstPlayerShop : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerShop() {}
    
    private long _PSId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PSId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PSId {
      get { return _PSId; }
      set { _PSId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _SId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"SId", DataFormat = pb::DataFormat.TwosComplement)]
    public int SId {
      get { return _SId; }
      set { _SId = value; }
    }
    private long _LastReTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"LastReTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long LastReTime {
      get { return _LastReTime; }
      set { _LastReTime = value; }
    }
    /// <summary>
    /// AlreadyReTimes has no bound in this class. If the count were negative, it would take ten
    /// varint bytes on the wire.
    /// </summary>
    private int _AlreadyReTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"AlreadyReTimes", DataFormat = pb::DataFormat.TwosComplement)]
    public int AlreadyReTimes {
      get { return _AlreadyReTimes; }
      set { _AlreadyReTimes = value; }
    }
    /// <summary>
    /// IsOpen is sent only when true, as key 0x30, which is (6 &lt;&lt; 3) | 0, followed by the
    /// byte 0x01.
    /// </summary>
    private bool _IsOpen = default(bool);
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"IsOpen", DataFormat = pb::DataFormat.Default)]
    public bool IsOpen {
      get { return _IsOpen; }
      set { _IsOpen = value; }
    }
    /// <summary>
    /// InfluenceRate has no scale or range set here. A value of 150 takes two varint bytes, because
    /// it exceeds 127.
    /// </summary>
    private int _InfluenceRate = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(7, IsRequired = false, Name=@"InfluenceRate", DataFormat = pb::DataFormat.TwosComplement)]
    public int InfluenceRate {
      get { return _InfluenceRate; }
      set { _InfluenceRate = value; }
    }
    private long _OpenTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(8, IsRequired = false, Name=@"OpenTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long OpenTime {
      get { return _OpenTime; }
      set { _OpenTime = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(9, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    /// <summary>
    /// Unknown tags read by protobuf-net are held in extensionObject and written back on
    /// serialization, so a round trip through this class does not lose them.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
