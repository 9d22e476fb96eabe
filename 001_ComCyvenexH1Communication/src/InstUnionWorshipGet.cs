/*
 * Declares InstUnionWorshipGet, a protobuf-net message with six optional fields on tags 1–6, each
 * a plain property over a private field initialised to its DefaultValue. Default values are
 * omitted when writing and restored by the field initialisers when reading. Unknown tags are kept
 * in extensionObject through GetExtensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstUnionWorshipGet")]

  public class InstUnionWorshipGet : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// UWGId is an int on tag 1, while the two player numbers that follow are longs.
    /// </summary>
    private int _UWGId = default(int);

    //公会膜拜被膜拜实例编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"UWGId", DataFormat = pb::DataFormat.TwosComplement)]

    public int UWGId

    {

      get { return _UWGId; }

      set { _UWGId = value; }

    }
      /// <summary>
      /// PId and WPId are separate tags (2 and 3) of the same type, so a sender that swaps them
      /// produces valid data with the roles reversed.
      /// </summary>
      private long _PId = default(long);

    //通用膜拜被膜拜玩家编号

    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long PId

    {

      get { return _PId; }

      set { _PId = value; }

    }
      private long _WPId = default(long);

    //膜拜玩家编号

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(3, IsRequired = false, Name=@"WPId", DataFormat = pb::DataFormat.TwosComplement)]

    public long WPId

    {

      get { return _WPId; }

      set { _WPId = value; }

    }
      /// <summary>
      /// The property and its Name keep the spelling WorShipTime; the wire sees only tag 4, a long
      /// varint that is omitted when 0.
      /// </summary>
      private long _WorShipTime = default(long);

    //被膜拜时间

    [pb::ProtoMember(4, IsRequired = false, Name=@"WorShipTime", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long WorShipTime

    {

      get { return _WorShipTime; }

      set { _WorShipTime = value; }

    }
      /// <summary>
      /// WorshipType is an int on tag 5 and is stored as set; nothing here restricts which values
      /// are allowed.
      /// </summary>
      private int _WorshipType = default(int);

    //公会膜拜类型

    [pb::ProtoMember(5, IsRequired = false, Name=@"WorshipType", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int WorshipType

    {

      get { return _WorshipType; }

      set { _WorshipType = value; }

    }
      private string _Version = "";

    //版本号

    [pb::ProtoMember(6, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string Version

    {

      get { return _Version; }

      set { _Version = value; }

    }

    /// <summary>
    /// Lets protobuf-net read or lazily create extensionObject for tags this class does not
    /// declare.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
