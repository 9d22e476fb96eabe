/*
 * Declares InstUnionPlayer, a protobuf-net message with seven optional fields on tags 1–7, each a
 * get/set property backed by a private field set to its DefaultValue. On write, protobuf-net skips
 * values equal to those defaults; on read, missing fields keep them. Unrecognised tags are
 * preserved via GetExtensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstUnionPlayer")]

  public class InstUnionPlayer : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// UPId and PId are longs on tags 1 and 2, and UId is an int on tag 3, the same type UId has in
    /// InstUnion.
    /// </summary>
    private long _UPId = default(long);

    //玩家公会编号

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"UPId", DataFormat = pb::DataFormat.TwosComplement)]

    public long UPId

    {

      get { return _UPId; }

      set { _UPId = value; }

    }
      private long _PId = default(long);

    //玩家编号

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]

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
      /// URId is an int on tag 4; any value is kept as set, and only 0 is omitted.
      /// </summary>
      private int _URId = default(int);

    //公会职位编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(4, IsRequired = false, Name=@"URId", DataFormat = pb::DataFormat.TwosComplement)]

    public int URId

    {

      get { return _URId; }

      set { _URId = value; }

    }
      /// <summary>
      /// JoinTime and LeaveTime are independent longs on tags 5 and 6, and nothing here orders
      /// them. A LeaveTime of 0 cannot be told apart from one that was never sent.
      /// </summary>
      private long _JoinTime = default(long);

    //加入时间

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(5, IsRequired = false, Name=@"JoinTime", DataFormat = pb::DataFormat.TwosComplement)]

    public long JoinTime

    {

      get { return _JoinTime; }

      set { _JoinTime = value; }

    }
      private long _LeaveTime = default(long);

    //离开时间

    [pb::ProtoMember(6, IsRequired = false, Name=@"LeaveTime", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long LeaveTime

    {

      get { return _LeaveTime; }

      set { _LeaveTime = value; }

    }
      /// <summary>
      /// Version on tag 7 is an ordinary string; nothing in this class reads or compares it.
      /// </summary>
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
    /// Explicit IExtensible member that exposes extensionObject to protobuf-net, creating it on
    /// request.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
