/*
 * Models one message of fifteen optional protobuf-net fields: keys for receiver and sender, title
 * and body text, two time values, three state strings and a Version. The properties only store and
 * return their backing fields, so all behavior comes from the attributes, which fix tags 1 to 15,
 * wire encodings and defaults. On write, members still at their defaults are left out. On read,
 * absent members keep their initializers, so an all-default instance encodes to no bytes beyond
 * any stored unknown fields.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerMailbox")]
  public class InstPlayerMailbox : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerMailbox() {}
    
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
    private string _MailType = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(3, IsRequired = false, Name=@"MailType", DataFormat = pb::DataFormat.Default)]
    public string MailType {
      get { return _MailType; }
      set { _MailType = value; }
    }
    /// <summary>
    /// IsSystem is a varint 0 or 1. Since false is the default and is skipped, only true costs
    /// bytes: key 0x20, which is (4 &lt;&lt; 3) | 0, followed by 0x01.
    /// </summary>
    private bool _IsSystem = default(bool);
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"IsSystem", DataFormat = pb::DataFormat.Default)]
    public bool IsSystem {
      get { return _IsSystem; }
      set { _IsSystem = value; }
    }
    /// <summary>
    /// SendPid and SendName are separate fields, and setting one does not update the other.
    /// </summary>
    private long _SendPid = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"SendPid", DataFormat = pb::DataFormat.TwosComplement)]
    public long SendPid {
      get { return _SendPid; }
      set { _SendPid = value; }
    }
    private string _SendName = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(6, IsRequired = false, Name=@"SendName", DataFormat = pb::DataFormat.Default)]
    public string SendName {
      get { return _SendName; }
      set { _SendName = value; }
    }
    private int _MTId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(7, IsRequired = false, Name=@"MTId", DataFormat = pb::DataFormat.TwosComplement)]
    public int MTId {
      get { return _MTId; }
      set { _MTId = value; }
    }
    private string _MailTitle = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(8, IsRequired = false, Name=@"MailTitle", DataFormat = pb::DataFormat.Default)]
    public string MailTitle {
      get { return _MailTitle; }
      set { _MailTitle = value; }
    }
    /// <summary>
    /// Strings are written as length-delimited UTF-8 with no length limit in this class. A
    /// 200-character ASCII body costs key byte 74, which is (9 &lt;&lt; 3) | 2, then a two-byte
    /// length prefix (200 exceeds 127), then 200 bytes.
    /// </summary>
    private string _MailContent = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(9, IsRequired = false, Name=@"MailContent", DataFormat = pb::DataFormat.Default)]
    public string MailContent {
      get { return _MailContent; }
      set { _MailContent = value; }
    }
    /// <summary>
    /// SendTIme keeps that spelling in both the property and the attribute Name. The Name is what
    /// schema-based tools see, while the bytes carry only tag 10, so renaming just the property
    /// leaves the encoded data unchanged.
    /// </summary>
    private long _SendTIme = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(10, IsRequired = false, Name=@"SendTIme", DataFormat = pb::DataFormat.TwosComplement)]
    public long SendTIme {
      get { return _SendTIme; }
      set { _SendTIme = value; }
    }
    /// <summary>
    /// EndTime is independent of SendTIme, and no check here keeps it later than the send time.
    /// </summary>
    private long _EndTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(11, IsRequired = false, Name=@"EndTime", DataFormat = pb::DataFormat.TwosComplement)]
    public long EndTime {
      get { return _EndTime; }
      set { _EndTime = value; }
    }
    /// <summary>
    /// The state strings start empty and are sent only when non-empty. Any text is accepted.
    /// </summary>
    private string _GetState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(12, IsRequired = false, Name=@"GetState", DataFormat = pb::DataFormat.Default)]
    public string GetState {
      get { return _GetState; }
      set { _GetState = value; }
    }
    private string _ReadState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(13, IsRequired = false, Name=@"ReadState", DataFormat = pb::DataFormat.Default)]
    public string ReadState {
      get { return _ReadState; }
      set { _ReadState = value; }
    }
    private string _DelState = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(14, IsRequired = false, Name=@"DelState", DataFormat = pb::DataFormat.Default)]
    public string DelState {
      get { return _DelState; }
      set { _DelState = value; }
    }
    /// <summary>
    /// Tag 15 is the last that still fits a one-byte key: (15 &lt;&lt; 3) | 2 = 122. Tag 16 would
    /// need two key bytes.
    /// </summary>
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(15, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
