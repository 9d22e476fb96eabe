/*
 * Holds one reward line as an eight-field protobuf-net message: five int ids, a float amount, a
 * string type and a version. Properties only copy values in and out of their backing fields.
 * Serialization goes by tag number, with unknown tags kept in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigSendNoticeReward")]
  public class ConfigSendNoticeReward : IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendNoticeReward() {}

    private int _CSNRId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"CSNRId", DataFormat = DataFormat.TwosComplement)]
    public int CSNRId
    {
      get { return _CSNRId; }
      set { _CSNRId = value; }
    }

    /// <summary>
    /// This field has the same name as the first field of ConfigSendNoticeInfo. This type itself
    /// does not check or resolve any link between the two.
    /// </summary>
    private int _CSNIId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"CSNIId", DataFormat = DataFormat.TwosComplement)]
    public int CSNIId
    {
      get { return _CSNIId; }
      set { _CSNIId = value; }
    }

    private int _ClassId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = DataFormat.TwosComplement)]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    private int _ObjId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private int _PropId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = DataFormat.TwosComplement)]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    /// <summary>
    /// FixedSize sends the float as four raw bytes after key 0x35 (tag 6, wire type 5). So 1.5f
    /// always takes five bytes, while 0f is omitted as the default.
    /// </summary>
    private float _ValNum = default(float);
    [DefaultValue(default(float))]
    [ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = DataFormat.FixedSize)]
    public float ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }

    /// <summary>
    /// A free string. Nothing here ties its content to ValNum or checks it against a set of allowed
    /// values.
    /// </summary>
    private string _ValType = "";
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"ValType", DataFormat = DataFormat.Default)]
    public string ValType
    {
      get { return _ValType; }
      set { _ValType = value; }
    }

    /// <summary>
    /// An empty Version equals the default and is not written. A reader then sees "" from the
    /// initializer.
    /// </summary>
    private string _Version = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"Version", DataFormat = DataFormat.Default)]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Extension storage is what lets fields added under new tags pass through this type unchanged.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
