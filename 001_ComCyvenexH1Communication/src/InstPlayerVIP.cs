/*
 * Declares InstPlayerVIP, a protobuf-net message with five optional fields on tags 1–5, exposed as
 * plain properties over private fields. Each field starts at the value its DefaultValue names, so
 * that value is skipped when writing and left in place when reading. Unrecognised tags are held in
 * extensionObject via GetExtensionObject.
 */
namespace Com.Cyvenex.H1.Communication

{

  using System;

  using pb = global::ProtoBuf;

  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerVIP")]

  public class InstPlayerVIP : pb::IExtensible

  {

    private pb::IExtension extensionObject;

    private long _PVId = default(long);

    //玩家vip编号

    [global::System.ComponentModel.DefaultValue(default(long))]

    [pb::ProtoMember(1, IsRequired = false, Name=@"PVId", DataFormat = pb::DataFormat.TwosComplement)]

    public long PVId

    {

      get { return _PVId; }

      set { _PVId = value; }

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
      /// VLId is an int on tag 3 and is stored exactly as set; nothing here limits its range.
      /// </summary>
      private int _VLId = default(int);

    //vip等级编号

    [global::System.ComponentModel.DefaultValue(default(int))]

    [pb::ProtoMember(3, IsRequired = false, Name=@"VLId", DataFormat = pb::DataFormat.TwosComplement)]

    public int VLId

    {

      get { return _VLId; }

      set { _VLId = value; }

    }
      /// <summary>
      /// VCurrExp is an int varint on tag 4. Under TwosComplement a negative value is widened to
      /// ten bytes, and 0 is omitted entirely.
      /// </summary>
      private int _VCurrExp = default(int);

    //vip当前经验

    [pb::ProtoMember(4, IsRequired = false, Name=@"VCurrExp", DataFormat = pb::DataFormat.TwosComplement)]

    [global::System.ComponentModel.DefaultValue(default(int))]

    public int VCurrExp

    {

      get { return _VCurrExp; }

      set { _VCurrExp = value; }

    }
      private string _Version = "";

    //版本号

    [pb::ProtoMember(5, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]

    [global::System.ComponentModel.DefaultValue("")]

    public string Version

    {

      get { return _Version; }

      set { _Version = value; }

    }

    /// <summary>
    /// Passes extensionObject by ref so protobuf-net can create it the first time an unknown field
    /// has to be kept.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)

      => pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

  }

}
