/*
 * Holds one platform-and-zone record as a protobuf-net message of six int fields and two string
 * fields under tags 1 to 8. Each property reads and writes only its own backing field, with no
 * checks. The serializer reads and writes the record through those properties by tag number.
 * Fields with tags it does not know are kept in a per-instance extension store, so they survive a
 * read followed by a write.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  /// <summary>
  /// The contract Name only labels the message in generated schemas. The wire carries tag numbers,
  /// so renumbering any ProtoMember below makes old payloads load into the wrong properties.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ConfigPlatformZone")]
  public class ConfigPlatformZone : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// protobuf-net uses this parameterless constructor by default to create the instance it fills
    /// while reading.
    /// </summary>
    public ConfigPlatformZone() {}

    /// <summary>
    /// Each backing field starts at the value its DefaultValue names. protobuf-net skips a member
    /// equal to that value when writing, and keeps the initializer when the tag is absent. If the
    /// two differ, a skipped value comes back changed.
    /// </summary>
    private int _PZId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"PZId", DataFormat = DataFormat.TwosComplement)]
    public int PZId
    {
      get { return _PZId; }
      set { _PZId = value; }
    }

    private int _PlatformId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"PlatformId", DataFormat = DataFormat.TwosComplement)]
    public int PlatformId
    {
      get { return _PlatformId; }
      set { _PlatformId = value; }
    }

    private int _ZoneId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"ZoneId", DataFormat = DataFormat.TwosComplement)]
    public int ZoneId
    {
      get { return _ZoneId; }
      set { _ZoneId = value; }
    }

    private string _ZoneName = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"ZoneName", DataFormat = DataFormat.Default)]
    public string ZoneName
    {
      get { return _ZoneName; }
      set { _ZoneName = value; }
    }

    private int _ZoneSeq = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"ZoneSeq", DataFormat = DataFormat.TwosComplement)]
    public int ZoneSeq
    {
      get { return _ZoneSeq; }
      set { _ZoneSeq = value; }
    }

    private int _PlatformZoneId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"PlatformZoneId", DataFormat = DataFormat.TwosComplement)]
    public int PlatformZoneId
    {
      get { return _PlatformZoneId; }
      set { _PlatformZoneId = value; }
    }

    /// <summary>
    /// This flag is an int, so any nonzero value is written. TwosComplement is a plain varint, so
    /// -1 costs ten bytes while 1 costs one.
    /// </summary>
    private int _IsRuning = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name=@"IsRuning", DataFormat = DataFormat.TwosComplement)]
    public int IsRuning
    {
      get { return _IsRuning; }
      set { _IsRuning = value; }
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
    /// Explicit IExtensible member. It creates the store lazily only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
