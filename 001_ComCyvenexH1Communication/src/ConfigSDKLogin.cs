/*
 * Holds an int id and a login name string as a two-field protobuf-net message. Fields whose tags
 * this type does not declare are kept in the extension store rather than dropped.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigSDKLogin")]
  public class ConfigSDKLogin : IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net asks GetExtensionObject to create it, which happens when
    /// unknown tags arrive.
    /// </summary>
    private IExtension extensionObject;

    public ConfigSDKLogin() {}

    private int _CSId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"CSId", DataFormat = DataFormat.TwosComplement)]
    public int CSId
    {
      get { return _CSId; }
      set { _CSId = value; }
    }

    private string _SDKLoginName = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"SDKLoginName", DataFormat = DataFormat.Default)]
    public string SDKLoginName
    {
      get { return _SDKLoginName; }
      set { _SDKLoginName = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
