/*
 * Declares InstShopItem, a protobuf-net message with seven optional fields on tags 1–7, each a
 * property backed by a private field initialised to its DefaultValue. Only values that differ from
 * those defaults are written, and missing fields read back as those defaults. Fields with
 * undeclared tags pass through extensionObject via the IExtensible member.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstShopItem")]

  public class InstShopItem : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// SIId and PId are longs while SId and GoodsId are ints, so only the first two can carry
    /// values beyond int.MaxValue.
    /// </summary>
    private long _SIId = default(long);

    //商店物品列表编号

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"SIId", DataFormat = pb::DataFormat.TwosComplement)]

    public long SIId

    {

      get { return _SIId; }

      set { _SIId = value; }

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
      private int _SId = default(int);

    //商店编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(3, IsRequired = false, Name=@"SId", DataFormat = pb::DataFormat.TwosComplement)]

    public int SId

    {

      get { return _SId; }

      set { _SId = value; }

    }
      private int _GoodsId = default(int);

    //商品编号

    [pb::ProtoMember(4, IsRequired = false, Name=@"GoodsId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int GoodsId

    {

      get { return _GoodsId; }

      set { _GoodsId = value; }

    }
      /// <summary>
      /// GoodsNum's setter has no range check; any int, including 0 or a negative value, is kept
      /// and written as is under tag 5, except that 0 is left out as the default.
      /// </summary>
      private int _GoodsNum = default(int);

    //商品数量

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(5, IsRequired = false, Name=@"GoodsNum", DataFormat = pb::DataFormat.TwosComplement)]

    public int GoodsNum

    {

      get { return _GoodsNum; }

      set { _GoodsNum = value; }

    }
      /// <summary>
      /// IsSelled is an int rather than a bool, so the wire accepts any int value here; only 0
      /// counts as the default and is omitted. For example, 1 costs two bytes: key 48 (tag 6, wire
      /// type 0) plus the value byte.
      /// </summary>
      private int _IsSelled = default(int);

    //是否已卖出

    [pb::ProtoMember(6, IsRequired = false, Name=@"IsSelled", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int IsSelled

    {

      get { return _IsSelled; }

      set { _IsSelled = value; }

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
    /// Explicit IExtensible member that gives protobuf-net access to extensionObject, created on
    /// demand when createIfMissing is true.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
