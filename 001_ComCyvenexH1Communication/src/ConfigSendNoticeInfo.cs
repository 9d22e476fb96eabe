/*
 * Carries one notice record: an id, two date strings, mail title and body, a bool flag, a long
 * creation time, a zone list string and a version. It is a nine-field protobuf-net message. Every
 * property is a plain pass-through to its backing field. Any meaning of the strings is left to the
 * code that reads them.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigSendNoticeInfo")]
  public class ConfigSendNoticeInfo : IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendNoticeInfo() {}

    /// <summary>
    /// Encoded as tag key 0x08 plus a varint. For example, 300 is written as the bytes 0xAC 0x02,
    /// and 0 is not written at all.
    /// </summary>
    private int _CSNIId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"CSNIId", DataFormat = DataFormat.TwosComplement)]
    public int CSNIId
    {
      get { return _CSNIId; }
      set { _CSNIId = value; }
    }

    /// <summary>
    /// StartDate and EndDate are kept as raw text. Nothing here parses them or checks that one
    /// comes before the other.
    /// </summary>
    private string _StartDate = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"StartDate", DataFormat = DataFormat.Default)]
    public string StartDate
    {
      get { return _StartDate; }
      set { _StartDate = value; }
    }

    private string _EndDate = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"EndDate", DataFormat = DataFormat.Default)]
    public string EndDate
    {
      get { return _EndDate; }
      set { _EndDate = value; }
    }

    private string _MailTitle = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"MailTitle", DataFormat = DataFormat.Default)]
    public string MailTitle
    {
      get { return _MailTitle; }
      set { _MailTitle = value; }
    }

    private string _MailContent = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"MailContent", DataFormat = DataFormat.Default)]
    public string MailContent
    {
      get { return _MailContent; }
      set { _MailContent = value; }
    }

    /// <summary>
    /// false equals the default and is omitted. true goes out as a one-byte varint after the tag.
    /// </summary>
    private bool _IsOk = default(bool);
    [DefaultValue(default(bool))]
    [ProtoMember(6, IsRequired = false, Name=@"IsOk", DataFormat = DataFormat.Default)]
    public bool IsOk
    {
      get { return _IsOk; }
      set { _IsOk = value; }
    }

    /// <summary>
    /// A long varint. Small values such as 100 take one byte, while a negative time would take ten.
    /// </summary>
    private long _CreateTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(7, IsRequired = false, Name=@"CreateTime", DataFormat = DataFormat.TwosComplement)]
    public long CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }

    /// <summary>
    /// Stored as one string. No splitting or validation of its entries happens in this type.
    /// </summary>
    private string _ZoneList = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"ZoneList", DataFormat = DataFormat.Default)]
    public string ZoneList
    {
      get { return _ZoneList; }
      set { _ZoneList = value; }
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
    /// Routes to Extensible.GetExtensionObject through the ref field, so the lazily created store
    /// is kept on this instance.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
