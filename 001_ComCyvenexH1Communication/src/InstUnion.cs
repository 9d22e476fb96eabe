/*
 * Declares InstUnion, a protobuf-net message with nine optional fields on tags 1–9, each a get/set
 * property over a private field initialised to its DefaultValue. Serialization omits every field
 * still equal to that default, and deserialization leaves absent fields at it. Tags the class does
 * not declare are preserved in extensionObject through GetExtensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstUnion")]

  public class InstUnion : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// UId is an int here and in InstUnionApply and InstUnionPlayer, so values match across those
    /// messages without widening.
    /// </summary>
    private int _UId = default(int);

    //公会编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"UId", DataFormat = pb::DataFormat.TwosComplement)]

    public int UId

    {

      get { return _UId; }

      set { _UId = value; }

    }
      /// <summary>
      /// UnionName and UnionNotice are written as length-prefixed UTF-8 strings on tags 2 and 3.
      /// Because the empty default is not written, an empty value and an absent one read back the
      /// same.
      /// </summary>
      private string _UnionName = "";

    //公会名称

    [pb::ProtoMember(2, IsRequired = false, Name=@"UnionName", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string UnionName

    {

      get { return _UnionName; }

      set { _UnionName = value; }

    }
      private string _UnionNotice = "";

    //公会公告

    [pb::ProtoMember(3, IsRequired = false, Name=@"UnionNotice", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string UnionNotice

    {

      get { return _UnionNotice; }

      set { _UnionNotice = value; }

    }
      private int _UnionIcon = default(int);

    //公会图标

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(4, IsRequired = false, Name=@"UnionIcon", DataFormat = pb::DataFormat.TwosComplement)]

    public int UnionIcon

    {

      get { return _UnionIcon; }

      set { _UnionIcon = value; }

    }
      /// <summary>
      /// UAId here is an int on tag 5. InstUnionApply also has a UAId, but on tag 1, so the two
      /// messages cannot be read as each other.
      /// </summary>
      private int _UAId = default(int);

    //审核配置编号

    [pb::ProtoMember(5, IsRequired = false, Name=@"UAId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int UAId

    {

      get { return _UAId; }

      set { _UAId = value; }

    }
      private int _LimitLev = default(int);

    //等级限制

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(6, IsRequired = false, Name=@"LimitLev", DataFormat = pb::DataFormat.TwosComplement)]

    public int LimitLev

    {

      get { return _LimitLev; }

      set { _LimitLev = value; }

    }
      /// <summary>
      /// CreateTime is a long on tag 7. Nothing here fixes its unit, and 0 also stands for "not
      /// sent".
      /// </summary>
      private long _CreateTime = default(long);

    //创建时间

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(7, IsRequired = false, Name=@"CreateTime", DataFormat = pb::DataFormat.TwosComplement)]

    public long CreateTime

    {

      get { return _CreateTime; }

      set { _CreateTime = value; }

    }
      /// <summary>
      /// CurUnionNum is stored exactly as set; nothing in this class keeps it in step with any
      /// other message.
      /// </summary>
      private int _CurUnionNum = default(int);

    //当前人数

    [pb::ProtoMember(8, IsRequired = false, Name=@"CurUnionNum", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int CurUnionNum

    {

      get { return _CurUnionNum; }

      set { _CurUnionNum = value; }

    }
      private string _Version = "";

    //版本号

    [pb::ProtoMember(9, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string Version

    {

      get { return _Version; }

      set { _Version = value; }

    }

    /// <summary>
    /// Lets protobuf-net fetch or lazily create extensionObject when it meets unknown tags.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
