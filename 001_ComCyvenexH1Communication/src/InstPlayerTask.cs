/*
 * Defines InstPlayerTask, a protobuf-net message contract with twelve optional fields, each
 * exposed as a plain get/set property over a private field. Each private field starts at the same
 * value its DefaultValue attribute names. On serialization, protobuf-net writes a field only when
 * its value differs from that default, and it identifies fields on the wire by tag number (1–12)
 * rather than by name. On deserialization, absent fields keep their initial value, so a zero or ""
 * reads back the same whether it was sent or not. Fields with unknown tags are kept through
 * GetExtensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  /// <summary>
  /// The contract Name is the message name protobuf-net uses when it emits a schema; the binary
  /// data carries only tag numbers and values.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerTask")]

  public class InstPlayerTask : pb::IExtensible

  {

    /// <summary>
    /// Holds fields read under tag numbers this class does not declare. It stays null until
    /// protobuf-net requests it with createIfMissing true, and its contents are written back out on
    /// serialization, so such data survives a read-then-write.
    /// </summary>
    private pb::IExtension extensionObject;

    /// <summary>
    /// Tag 1 is a long in TwosComplement format, a plain varint: small positive values take one or
    /// two bytes, while any negative value takes ten.
    /// </summary>
    private long _PTId = default(long);

    //任务实例编号

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"PTId", DataFormat = pb::DataFormat.TwosComplement)]

    public long PTId

    {

      get { return _PTId; }

      set { _PTId = value; }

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
      /// <summary>
      /// Renaming a property does not change the wire data, but changing a tag number (3 here)
      /// stops this class from reading data written under the old number.
      /// </summary>
      private int _TTId = default(int);

    //任务类型编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(3, IsRequired = false, Name=@"TTId", DataFormat = pb::DataFormat.TwosComplement)]

    public int TTId

    {

      get { return _TTId; }

      set { _TTId = value; }

    }
      private int _TaskId = default(int);

    //任务编号

    [pb::ProtoMember(4, IsRequired = false, Name=@"TaskId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int TaskId

    {

      get { return _TaskId; }

      set { _TaskId = value; }

    }
      private int _CurValNum = default(int);

    //当前数值

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(5, IsRequired = false, Name=@"CurValNum", DataFormat = pb::DataFormat.TwosComplement)]

    public int CurValNum

    {

      get { return _CurValNum; }

      set { _CurValNum = value; }

    }
      /// <summary>
      /// String fields start at "" to match DefaultValue(""), so an empty string is not written,
      /// and a fresh or freshly read object holds "" rather than null here unless a caller assigns
      /// null; the setter does no check.
      /// </summary>
      private string _TaskState = "";

    //任务状态

    [pb::ProtoMember(6, IsRequired = false, Name=@"TaskState", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string TaskState

    {

      get { return _TaskState; }

      set { _TaskState = value; }

    }
      private int _ClassId = default(int);

    //类型编号

    [pb::ProtoMember(7, IsRequired = false, Name=@"ClassId", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int ClassId

    {

      get { return _ClassId; }

      set { _ClassId = value; }

    }
      private int _ObjId = default(int);

    //物品编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(8, IsRequired = false, Name=@"ObjId", DataFormat = pb::DataFormat.TwosComplement)]

    public int ObjId

    {

      get { return _ObjId; }

      set { _ObjId = value; }

    }
      private int _PropId = default(int);

    //属性编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(9, IsRequired = false, Name=@"PropId", DataFormat = pb::DataFormat.TwosComplement)]

    public int PropId

    {

      get { return _PropId; }

      set { _PropId = value; }

    }
      private int _ValNum = default(int);

    //数值

    [pb::ProtoMember(10, IsRequired = false, Name=@"ValNum", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int ValNum

    {

      get { return _ValNum; }

      set { _ValNum = value; }

    }
      /// <summary>
      /// The comment placed between the two attributes does not separate them; ProtoMember(11) and
      /// DefaultValue both still apply to ValType.
      /// </summary>
      private string _ValType = "";

    //数值类型

    [pb::ProtoMember(11, IsRequired = false, Name=@"ValType", DataFormat = pb::DataFormat.Default)]

    //通用,奖励填写关联项的值,Property,Item,Hero不含通用

    [global::System.ComponentModel.DefaultValue("")]

    public string ValType

    {

      get { return _ValType; }

      set { _ValType = value; }

    }
      /// <summary>
      /// Version is carried under tag 12 as an ordinary string; nothing in this class compares or
      /// checks it.
      /// </summary>
      private string _Version = "";

    //版本号

    [pb::ProtoMember(12, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string Version

    {

      get { return _Version; }

      set { _Version = value; }

    }

    /// <summary>
    /// Explicit IExtensible member: protobuf-net calls it to reach extensionObject. The field is
    /// passed by ref so the helper can create and store a new extension object in place when
    /// createIfMissing is true; otherwise it returns the current value, which may be null.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
