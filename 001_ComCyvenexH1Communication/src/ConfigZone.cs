/*
 * Describes one zone as a nine-field protobuf-net message: an int id, name and key strings, three
 * bool flags, a long open time, an int channel and a version. Each property only stores its value.
 * Encoding follows the tag numbers, and unknown tags are kept in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigZone")]
  public class ConfigZone : IExtensible
  {
    private IExtension extensionObject;

    public ConfigZone() {}

    private int _ZoneId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"ZoneId", DataFormat = DataFormat.TwosComplement)]
    public int ZoneId
    {
      get { return _ZoneId; }
      set { _ZoneId = value; }
    }

    private string _ZoneName = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"ZoneName", DataFormat = DataFormat.Default)]
    public string ZoneName
    {
      get { return _ZoneName; }
      set { _ZoneName = value; }
    }

    /// <summary>
    /// Kept as an opaque string. Nothing here derives or checks it.
    /// </summary>
    private string _ZoneKey = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"ZoneKey", DataFormat = DataFormat.Default)]
    public string ZoneKey
    {
      get { return _ZoneKey; }
      set { _ZoneKey = value; }
    }

    /// <summary>
    /// IsNew and IsHot are independent flags. Both can be true at once, and false ones are not
    /// written.
    /// </summary>
    private bool _IsNew = default(bool);
    [DefaultValue(default(bool))]
    [ProtoMember(4, IsRequired = false, Name=@"IsNew", DataFormat = DataFormat.Default)]
    public bool IsNew
    {
      get { return _IsNew; }
      set { _IsNew = value; }
    }

    private bool _IsHot = default(bool);
    [DefaultValue(default(bool))]
    [ProtoMember(5, IsRequired = false, Name=@"IsHot", DataFormat = DataFormat.Default)]
    public bool IsHot
    {
      get { return _IsHot; }
      set { _IsHot = value; }
    }

    /// <summary>
    /// A varint long, skipped when 0. A large value near the top of the long range takes nine
    /// bytes.
    /// </summary>
    private long _OpenTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(6, IsRequired = false, Name=@"OpenTime", DataFormat = DataFormat.TwosComplement)]
    public long OpenTime
    {
      get { return _OpenTime; }
      set { _OpenTime = value; }
    }

    /// <summary>
    /// Unlike the int IsRuning of ConfigPlatformZone, this flag is a bool, so only true or false
    /// can be stored.
    /// </summary>
    private bool _IsRunning = default(bool);
    [DefaultValue(default(bool))]
    [ProtoMember(7, IsRequired = false, Name=@"IsRunning", DataFormat = DataFormat.Default)]
    public bool IsRunning
    {
      get { return _IsRunning; }
      set { _IsRunning = value; }
    }

    /// <summary>
    /// Written as key 0x40 and a varint. For example, 2 takes two bytes in total.
    /// </summary>
    private int _ChannelId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name=@"ChannelId", DataFormat = DataFormat.TwosComplement)]
    public int ChannelId
    {
      get { return _ChannelId; }
      set { _ChannelId = value; }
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
    /// Lets fields this type does not declare survive a deserialize and serialize round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
