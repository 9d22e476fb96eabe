/*
 * Defines a nine-field protobuf-net message made of two long keys, three int identifiers, a float
 * value and three strings. PMId is tag 2 here but tag 1 in InstPlayerMailbox, so values must move
 * between the two types by property, not by reusing bytes. Every property simply stores and
 * returns its backing field.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerMailAccessory")]
  public class InstPlayerMailAccessory : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerMailAccessory() {}
    
    private long _PMAId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PMAId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PMAId {
      get { return _PMAId; }
      set { _PMAId = value; }
    }
    private long _PMId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PMId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PMId {
      get { return _PMId; }
      set { _PMId = value; }
    }
    private int _ClassId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = pb::DataFormat.TwosComplement)]
    public int ClassId {
      get { return _ClassId; }
      set { _ClassId = value; }
    }
    /// <summary>
    /// ClassId, ObjId and PropId are independent ints. This class does not check that they fit
    /// together or point at anything.
    /// </summary>
    private int _ObjId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = pb::DataFormat.TwosComplement)]
    public int ObjId {
      get { return _ObjId; }
      set { _ObjId = value; }
    }
    private int _PropId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = pb::DataFormat.TwosComplement)]
    public int PropId {
      get { return _PropId; }
      set { _PropId = value; }
    }
    /// <summary>
    /// ValNum uses FixedSize, so whenever it is written it takes four bytes of IEEE single
    /// precision after key byte 0x35, which is (6 &lt;&lt; 3) | 5. A value of 0.0f equals the
    /// default and is skipped.
    /// </summary>
    private float _ValNum = default(float);
    [global::System.ComponentModel.DefaultValue(default(float))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = pb::DataFormat.FixedSize)]
    public float ValNum {
      get { return _ValNum; }
      set { _ValNum = value; }
    }
    /// <summary>
    /// ValType is free text with no allowed set enforced here. An empty string matches the default
    /// and is left out.
    /// </summary>
    private string _ValType = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(7, IsRequired = false, Name=@"ValType", DataFormat = pb::DataFormat.Default)]
    public string ValType {
      get { return _ValType; }
      set { _ValType = value; }
    }
    /// <summary>
    /// IsShow travels as a length-delimited string, not as a varint bool like IsSystem in
    /// InstPlayerMailbox. The two therefore cannot be swapped on the wire.
    /// </summary>
    private string _IsShow = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(8, IsRequired = false, Name=@"IsShow", DataFormat = pb::DataFormat.Default)]
    public string IsShow {
      get { return _IsShow; }
      set { _IsShow = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(9, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
