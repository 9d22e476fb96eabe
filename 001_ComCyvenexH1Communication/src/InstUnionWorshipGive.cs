/*
 * Declares InstUnionWorshipGive, a protobuf-net message with seven optional fields on tags 1–7,
 * each a get/set property over a private field initialised to its DefaultValue. Its first three
 * tags match InstUnionWorshipGet in type, but tag 4 here is CurTimes, and WorShipTime and
 * WorshipType shift to tags 5 and 6. Data written as one of the two messages therefore does not
 * read correctly as the other. Defaults are skipped on write, and unknown tags are kept via
 * extensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstUnionWorshipGive")]

  public class InstUnionWorshipGive : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// UWId is an int on tag 1; PId and WPId after it are longs on tags 2 and 3.
    /// </summary>
    private int _UWId = default(int);

    //公会膜拜实例编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"UWId", DataFormat = pb::DataFormat.TwosComplement)]

    public int UWId

    {

      get { return _UWId; }

      set { _UWId = value; }

    }
      private long _PId = default(long);

    //通用膜拜玩家编号

    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long PId

    {

      get { return _PId; }

      set { _PId = value; }

    }
      private long _WPId = default(long);

    //膜拜玩家编号

    [pb::ProtoMember(3, IsRequired = false, Name=@"WPId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long WPId

    {

      get { return _WPId; }

      set { _WPId = value; }

    }
      /// <summary>
      /// CurTimes is an int on tag 4 and is kept exactly as set, with no check here. A count of 0
      /// is not written and reads back as 0.
      /// </summary>
      private int _CurTimes = default(int);

    //玩家被膜拜次数（针对每个玩家每次参加公会活动开始累计统计）

    [pb::ProtoMember(4, IsRequired = false, Name=@"CurTimes", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int CurTimes

    {

      get { return _CurTimes; }

      set { _CurTimes = value; }

    }
      /// <summary>
      /// WorShipTime is a long on tag 5 here, but on tag 4 in InstUnionWorshipGet.
      /// </summary>
      private long _WorShipTime = default(long);

    //被膜拜玩家时间

    [pb::ProtoMember(5, IsRequired = false, Name=@"WorShipTime", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long WorShipTime

    {

      get { return _WorShipTime; }

      set { _WorShipTime = value; }

    }
      /// <summary>
      /// WorshipType is an int on tag 6 here, but on tag 5 in InstUnionWorshipGet.
      /// </summary>
      private int _WorshipType = default(int);

    //公会膜拜类型

    [pb::ProtoMember(6, IsRequired = false, Name=@"WorshipType", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int WorshipType

    {

      get { return _WorshipType; }

      set { _WorshipType = value; }

    }
      private string _Version = "";

    //版本号

    [pb::ProtoMember(7, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string Version

    {

      get { return _Version; }

      set { _Version = value; }

    }

    /// <summary>
    /// Gives protobuf-net access to extensionObject, creating it only when asked with
    /// createIfMissing true.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
