/*
 * Declares LogHero, a protobuf-net message with seven optional fields on tags 1–7, each a plain
 * property over a private field initialised to its DefaultValue. It differs from the other
 * messages by carrying a float, which is encoded as fixed-size rather than as a varint. Fields
 * equal to their defaults are not written and read back as those defaults, and unknown tags are
 * kept in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"LogHero")]

  public class LogHero : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// Id and PId are longs on tags 1 and 2; Id is written only when it is non-zero.
    /// </summary>
    private long _Id = default(long);

    //日志主键

    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long Id

    {

      get { return _Id; }

      set { _Id = value; }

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
      /// <summary>
      /// DoWayId and HeroId are ints on tags 3 and 4, stored exactly as set.
      /// </summary>
      private int _DoWayId = default(int);

    //明细类型编号

    [pb::ProtoMember(3, IsRequired = false, Name=@"DoWayId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int DoWayId

    {

      get { return _DoWayId; }

      set { _DoWayId = value; }

    }
      private int _HeroId = default(int);

    //英雄编号

    [pb::ProtoMember(4, IsRequired = false, Name=@"HeroId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int HeroId

    {

      get { return _HeroId; }

      set { _HeroId = value; }

    }
      /// <summary>
      /// ValNum is a float with FixedSize, so when written it always takes a one-byte key (45: tag
      /// 5, wire type 5) plus four data bytes, five bytes in total. A value of 0 equals the default
      /// and is skipped.
      /// </summary>
      private float _ValNum = default(float);

    //属性数值

    [pb::ProtoMember(5, IsRequired = false, Name=@"ValNum", DataFormat = pb::DataFormat.FixedSize)]

    [global::System.ComponentModel.DefaultValue(default(float))]

    public float ValNum

    {

      get { return _ValNum; }

      set { _ValNum = value; }

    }
      /// <summary>
      /// DoTime is a long varint on tag 6. Nothing here fixes its unit, and 0 also stands for "not
      /// sent".
      /// </summary>
      private long _DoTime = default(long);

    //当前日志时间

    [pb::ProtoMember(6, IsRequired = false, Name=@"DoTime", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long DoTime

    {

      get { return _DoTime; }

      set { _DoTime = value; }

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
    /// Exposes extensionObject to protobuf-net, creating it lazily when createIfMissing is true.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
