/*
 * Carries one statistics row as an eight-field protobuf-net message: an int id, a date string,
 * four int identifiers, an info string and a version. Properties are plain storage with no
 * validation. The serializer reads and writes them by tag, keeping unknown tags in the extension
 * store.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigStatisticsInfo")]
  public class ConfigStatisticsInfo : IExtensible
  {
    private IExtension extensionObject;

    public ConfigStatisticsInfo() {}

    private int _SIId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"SIId", DataFormat = DataFormat.TwosComplement)]
    public int SIId
    {
      get { return _SIId; }
      set { _SIId = value; }
    }

    /// <summary>
    /// The date stays as text. No format is parsed or enforced here, so ordering or grouping by it
    /// is up to callers.
    /// </summary>
    private string _DateStr = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"DateStr", DataFormat = DataFormat.Default)]
    public string DateStr
    {
      get { return _DateStr; }
      set { _DateStr = value; }
    }

    /// <summary>
    /// ChannelId, PlatformId and ZoneId are independent ints. No check ties them to each other or
    /// to other records.
    /// </summary>
    private int _ChannelId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"ChannelId", DataFormat = DataFormat.TwosComplement)]
    public int ChannelId
    {
      get { return _ChannelId; }
      set { _ChannelId = value; }
    }

    private int _PlatformId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"PlatformId", DataFormat = DataFormat.TwosComplement)]
    public int PlatformId
    {
      get { return _PlatformId; }
      set { _PlatformId = value; }
    }

    private int _ZoneId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"ZoneId", DataFormat = DataFormat.TwosComplement)]
    public int ZoneId
    {
      get { return _ZoneId; }
      set { _ZoneId = value; }
    }

    /// <summary>
    /// A raw int with no named set of values here. Zero is the default and is not written.
    /// </summary>
    private int _Type = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    /// <summary>
    /// Free text, written length-prefixed as UTF-8 when it is not "".
    /// </summary>
    private string _Info = "";
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"Info", DataFormat = DataFormat.Default)]
    public string Info
    {
      get { return _Info; }
      set { _Info = value; }
    }

    private string _Version = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"Version", DataFormat = DataFormat.Default)]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Gives protobuf-net a per-instance place for fields this type does not declare.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
