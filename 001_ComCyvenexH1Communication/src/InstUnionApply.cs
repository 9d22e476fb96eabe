/*
 * Declares InstUnionApply, a protobuf-net message with six optional fields on tags 1–6, each a
 * plain property over a private field initialised to its DefaultValue. Fields equal to their
 * defaults are not written and read back as those defaults, and unknown tags are kept through
 * extensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstUnionApply")]

  public class InstUnionApply : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// UAId is an int on tag 1 while PId is a long on tag 2, so only PId can hold values above
    /// int.MaxValue.
    /// </summary>
    private int _UAId = default(int);

    //公会申请编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"UAId", DataFormat = pb::DataFormat.TwosComplement)]

    public int UAId

    {

      get { return _UAId; }

      set { _UAId = value; }

    }
      private long _PId = default(long);

    //玩家编号

    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long PId

    {

      get { return _PId; }

      set { _PId = value; }

    }
      private int _UId = default(int);

    //公会编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(3, IsRequired = false, Name=@"UId", DataFormat = pb::DataFormat.TwosComplement)]

    public int UId

    {

      get { return _UId; }

      set { _UId = value; }

    }
      /// <summary>
      /// ApplyTime is a long varint on tag 4. Nothing here fixes its unit, and 0 also means "not
      /// sent".
      /// </summary>
      private long _ApplyTime = default(long);

    //申请日期

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(4, IsRequired = false, Name=@"ApplyTime", DataFormat = pb::DataFormat.TwosComplement)]

    public long ApplyTime

    {

      get { return _ApplyTime; }

      set { _ApplyTime = value; }

    }
      /// <summary>
      /// ApplyFlag is written only when true, because false is its default; a reader sees false for
      /// both "false" and "absent".
      /// </summary>
      private bool _ApplyFlag = default(bool);

    //申请状态

    [global::System.ComponentModel.DefaultValue(default(bool))]

    [pb::ProtoMember(5, IsRequired = false, Name=@"ApplyFlag", DataFormat = pb::DataFormat.Default)]

    public bool ApplyFlag

    {

      get { return _ApplyFlag; }

      set { _ApplyFlag = value; }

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
    /// Gives protobuf-net access to extensionObject, creating it only when createIfMissing is true.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
