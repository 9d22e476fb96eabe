/*
 * Declares InstPlayerUserGuide, a protobuf-net message with seven optional fields on tags 1–7,
 * each a property over a private field whose initial value equals its DefaultValue. Serialization
 * writes only the fields that differ from those defaults, so false flags, zero ids and an empty
 * Version add no bytes and read back unchanged. Tags the class does not declare are preserved
 * through the IExtensible member and extensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerUserGuide")]

  public class InstPlayerUserGuide : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    /// <summary>
    /// PUGId and PId are longs on tags 1 and 2. Peers must use the same numbers, because the wire
    /// identifies fields only by tag.
    /// </summary>
    private long _PUGId = default(long);

    //实例编号

    [pb::ProtoMember(1, IsRequired = false, Name=@"PUGId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(long))]

    public long PUGId

    {

      get { return _PUGId; }

      set { _PUGId = value; }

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
      private int _ActionId = default(int);

    //引导行动编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(3, IsRequired = false, Name=@"ActionId", DataFormat = pb::DataFormat.TwosComplement)]

    public int ActionId

    {

      get { return _ActionId; }

      set { _ActionId = value; }

    }
      /// <summary>
      /// Bools use DataFormat.Default, a one-byte varint of 0 or 1. Because false is the default,
      /// only true is ever written, costing two bytes with its key.
      /// </summary>
      private bool _ActionFlag = default(bool);

    //引导行动状态

    [global::System.ComponentModel.DefaultValue(default(bool))]

    [pb::ProtoMember(4, IsRequired = false, Name=@"ActionFlag", DataFormat = pb::DataFormat.Default)]

    public bool ActionFlag

    {

      get { return _ActionFlag; }

      set { _ActionFlag = value; }

    }
      private int _LevelId = default(int);

    //引导关卡编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(5, IsRequired = false, Name=@"LevelId", DataFormat = pb::DataFormat.TwosComplement)]

    public int LevelId

    {

      get { return _LevelId; }

      set { _LevelId = value; }

    }
      /// <summary>
      /// LevelFlag follows the same rule as ActionFlag: a field absent from the data reads as
      /// false.
      /// </summary>
      private bool _LevelFlag = default(bool);

    //引导关卡状态

    [global::System.ComponentModel.DefaultValue(default(bool))]

    [pb::ProtoMember(6, IsRequired = false, Name=@"LevelFlag", DataFormat = pb::DataFormat.Default)]

    public bool LevelFlag

    {

      get { return _LevelFlag; }

      set { _LevelFlag = value; }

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
    /// Routes protobuf-net to extensionObject, creating it only when createIfMissing is true.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
