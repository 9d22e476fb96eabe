/*
 * Carries one item-sending record: an id, a free-text info string, mail title and body, a bool
 * flag, a long creation time, an id-list string, an int zone and a version. It is a nine-field
 * protobuf-net message with tags 1 to 9. Properties have no logic beyond storing values. Unknown
 * tags go to the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigSendThingInfo")]
  public class ConfigSendThingInfo : IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendThingInfo() {}

    private int _CSTIId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"CSTIId", DataFormat = DataFormat.TwosComplement)]
    public int CSTIId
    {
      get { return _CSTIId; }
      set { _CSTIId = value; }
    }

    /// <summary>
    /// Kept exactly as set. Any structure inside the text is for callers to interpret.
    /// </summary>
    private string _GmInfo = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"GmInfo", DataFormat = DataFormat.Default)]
    public string GmInfo
    {
      get { return _GmInfo; }
      set { _GmInfo = value; }
    }

    private string _MailTitle = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"MailTitle", DataFormat = DataFormat.Default)]
    public string MailTitle
    {
      get { return _MailTitle; }
      set { _MailTitle = value; }
    }

    private string _MailContent = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"MailContent", DataFormat = DataFormat.Default)]
    public string MailContent
    {
      get { return _MailContent; }
      set { _MailContent = value; }
    }

    /// <summary>
    /// Only true is written, as one varint byte. A missing tag leaves the false from the
    /// initializer.
    /// </summary>
    private bool _IsOk = default(bool);
    [DefaultValue(default(bool))]
    [ProtoMember(5, IsRequired = false, Name=@"IsOk", DataFormat = DataFormat.Default)]
    public bool IsOk
    {
      get { return _IsOk; }
      set { _IsOk = value; }
    }

    /// <summary>
    /// Varint-encoded long. The default 0 is skipped, so a record that never had its time set
    /// carries no bytes for this field.
    /// </summary>
    private long _CreateTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(6, IsRequired = false, Name=@"CreateTime", DataFormat = DataFormat.TwosComplement)]
    public long CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }

    /// <summary>
    /// A single string, not a repeated field. Any list format inside it is not handled by this
    /// type.
    /// </summary>
    private string _PIdList = "";
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"PIdList", DataFormat = DataFormat.Default)]
    public string PIdList
    {
      get { return _PIdList; }
      set { _PIdList = value; }
    }

    /// <summary>
    /// Unlike the ZoneList string of ConfigSendNoticeInfo, this is one int. Encoding 5 takes key
    /// 0x40 and one byte.
    /// </summary>
    private int _Zone = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name=@"Zone", DataFormat = DataFormat.TwosComplement)]
    public int Zone
    {
      get { return _Zone; }
      set { _Zone = value; }
    }

    private string _Version = "";
    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"Version", DataFormat = DataFormat.Default)]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Lets protobuf-net attach unknown fields to this instance, so a read and rewrite keeps them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
