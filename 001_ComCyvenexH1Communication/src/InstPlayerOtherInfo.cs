/*
 * Serializes five optional fields through protobuf-net: two long keys, a PlayerLoginKey string, a
 * LastRequstTime long and a Version. Unknown tags are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerOtherInfo")]
  public class InstPlayerOtherInfo : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerOtherInfo() {}
    
    private long _POId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"POId", DataFormat = pb::DataFormat.TwosComplement)]
    public long POId {
      get { return _POId; }
      set { _POId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    /// <summary>
    /// PlayerLoginKey is written as ordinary length-delimited UTF-8 text, exactly as set. An empty
    /// key matches the default and is left out.
    /// </summary>
    private string _PlayerLoginKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(3, IsRequired = false, Name=@"PlayerLoginKey", DataFormat = pb::DataFormat.Default)]
    public string PlayerLoginKey {
      get { return _PlayerLoginKey; }
      set { _PlayerLoginKey = value; }
    }
    /// <summary>
    /// LastRequstTime keeps that spelling in both the property and the schema Name, while the bytes
    /// use only tag 4.
    /// </summary>
    private long _LastRequstTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"LastRequstTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long LastRequstTime {
      get { return _LastRequstTime; }
      set { _LastRequstTime = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(5, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
