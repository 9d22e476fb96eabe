/*
 * Maps an int id to two name strings plus a version as a four-field protobuf-net message. Values
 * pass straight through the properties, and unknown tags are kept in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigSourceType")]
  public class ConfigSourceType : IExtensible
  {
    private IExtension extensionObject;

    public ConfigSourceType() {}

    /// <summary>
    /// Key 0x08 followed by a varint. A zero id equals the default and is omitted, so it cannot be
    /// told apart from an unset one on the wire.
    /// </summary>
    private int _StId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"StId", DataFormat = DataFormat.TwosComplement)]
    public int StId
    {
      get { return _StId; }
      set { _StId = value; }
    }

    private string _StName = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"StName", DataFormat = DataFormat.Default)]
    public string StName
    {
      get { return _StName; }
      set { _StName = value; }
    }

    /// <summary>
    /// Kept as raw text. This type does no lookup with it.
    /// </summary>
    private string _StaticName = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"StaticName", DataFormat = DataFormat.Default)]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    private string _Version = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"Version", DataFormat = DataFormat.Default)]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Extension storage lets newer fields survive being read and rewritten here.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
