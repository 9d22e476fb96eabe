/*
 * Holds one named configuration value as a five-field protobuf-net message: an int id, a name, its
 * value as a string, a static name and a version. The value is kept only as text, so any numeric
 * or other reading of it is left to callers. Unknown tags are kept in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigStaticConfig")]
  public class ConfigStaticConfig : IExtensible
  {
    private IExtension extensionObject;

    public ConfigStaticConfig() {}

    private int _SCId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"SCId", DataFormat = DataFormat.TwosComplement)]
    public int SCId
    {
      get { return _SCId; }
      set { _SCId = value; }
    }

    /// <summary>
    /// The ProtoMember Name only labels the schema field. Tag 2 is what identifies it on the wire.
    /// </summary>
    private string _Name = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    /// <summary>
    /// Stored as a string, so "10" and "010" stay distinct. An empty value is omitted when writing
    /// and reads back as "".
    /// </summary>
    private string _NameValue = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"NameValue", DataFormat = DataFormat.Default)]
    public string NameValue
    {
      get { return _NameValue; }
      set { _NameValue = value; }
    }

    private string _StaticName = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"StaticName", DataFormat = DataFormat.Default)]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    private string _Version = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"Version", DataFormat = DataFormat.Default)]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Lazily creates and returns the extension store only when asked to.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
