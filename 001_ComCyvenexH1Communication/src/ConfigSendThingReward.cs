/*
 * Holds one reward line as an eight-field protobuf-net message: five int ids, a float amount, a
 * string type and a version. Each property is a direct get/set over its backing field. The
 * serializer maps them by the tag numbers in ProtoMember.
 */
namespace Com.Cyvenex.H1.Communication
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  using global::Com.Cyvenex.H1.Communication;

  [Serializable, ProtoContract(Name=@"ConfigSendThingReward")]
  public class ConfigSendThingReward : IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendThingReward() {}

    private int _CSTRId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"CSTRId", DataFormat = DataFormat.TwosComplement)]
    public int CSTRId
    {
      get { return _CSTRId; }
      set { _CSTRId = value; }
    }

    /// <summary>
    /// Carries an int under the same name as the key field of ConfigSendThingInfo. No lookup or
    /// check of that value happens here.
    /// </summary>
    private int _CSTIId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"CSTIId", DataFormat = DataFormat.TwosComplement)]
    public int CSTIId
    {
      get { return _CSTIId; }
      set { _CSTIId = value; }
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
    /// Written as a fixed 32-bit float after key 0x35 whenever it is nonzero. Values like 0.1f keep
    /// the usual float rounding on both sides.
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
    /// Stored as given. Its relation to ValNum is left to callers.
    /// </summary>
    private string _ValType = "";
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"ValType", DataFormat = DataFormat.Default)]
    public string ValType
    {
      get { return _ValType; }
      set { _ValType = value; }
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
    /// The store is created only on demand, so instances that never met unknown tags keep a null
    /// field.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
