/*
 * Describes one server entry as a four-field protobuf-net message: an int id, an address string, a
 * URL string and a version. Properties store values with no parsing or checking. Unknown tags are
 * kept in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigServer")]
  public class ConfigServer : IExtensible
  {
    private IExtension extensionObject;

    public ConfigServer() {}

    private int _SId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"SId", DataFormat = DataFormat.TwosComplement)]
    public int SId
    {
      get { return _SId; }
      set { _SId = value; }
    }

    /// <summary>
    /// Ip and TomcatUrl are plain strings. Nothing here checks their format, so any text, including
    /// "", passes through.
    /// </summary>
    private string _Ip = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"Ip", DataFormat = DataFormat.Default)]
    public string Ip
    {
      get { return _Ip; }
      set { _Ip = value; }
    }

    private string _TomcatUrl = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"TomcatUrl", DataFormat = DataFormat.Default)]
    public string TomcatUrl
    {
      get { return _TomcatUrl; }
      set { _TomcatUrl = value; }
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
    /// Keeps fields this type does not declare attached to the instance across a read and rewrite.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
