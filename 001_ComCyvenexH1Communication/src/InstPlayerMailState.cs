/*
 * Carries three state strings, GetState, ReadState and DelState, together with two long keys and a
 * Version, as a protobuf-net message. The same three names appear in InstPlayerMailbox as tags 12
 * to 14 but here as tags 4 to 6. Each type must therefore be read with its own contract.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerMailState")]
  public class InstPlayerMailState : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerMailState() {}
    
    /// <summary>
    /// PMSId is tag 1. Changing any tag number in this class breaks reading of bytes that were
    /// written before the change.
    /// </summary>
    private long _PMSId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PMSId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PMSId {
      get { return _PMSId; }
      set { _PMSId = value; }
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
    /// <summary>
    /// Each state is a string that starts empty and is omitted from the output while empty. No set
    /// of allowed values is enforced, so the setter stores any text, including null.
    /// </summary>
    private string _GetState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(4, IsRequired = false, Name=@"GetState", DataFormat = pb::DataFormat.Default)]
    public string GetState {
      get { return _GetState; }
      set { _GetState = value; }
    }
    private string _ReadState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(5, IsRequired = false, Name=@"ReadState", DataFormat = pb::DataFormat.Default)]
    public string ReadState {
      get { return _ReadState; }
      set { _ReadState = value; }
    }
    private string _DelState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(6, IsRequired = false, Name=@"DelState", DataFormat = pb::DataFormat.Default)]
    public string DelState {
      get { return _DelState; }
      set { _DelState = value; }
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
