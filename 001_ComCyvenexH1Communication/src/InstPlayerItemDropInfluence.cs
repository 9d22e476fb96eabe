/*
 * Maps five optional values onto a protobuf-net message, so an instance can be written to protobuf
 * bytes and read back. The tag numbers in the ProtoMember attributes, not the property names or
 * their order, decide where each value sits on the wire. Tags this class does not know are kept in
 * the extension object instead of being dropped.
 */
namespace Com.Cyvenex.H1.Communication {
  using pb = global::ProtoBuf;
  [global::System.Serializable, pb::ProtoContract(Name=@"InstPlayerItemDropInfluence")]
  public class InstPlayerItemDropInfluence : pb::IExtensible {
    private pb::IExtension extensionObject;
        
    public InstPlayerItemDropInfluence() {}
    
    /// <summary>
    /// TwosComplement writes the long as a plain varint after key byte 0x08, which is (1 &lt;&lt;
    /// 3) | 0. A value of 300 takes two bytes, while any negative value takes ten.
    /// </summary>
    private long _PIDIId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PIDIId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PIDIId {
      get { return _PIDIId; }
      set { _PIDIId = value; }
    }
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = pb::DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _GoodsId = default(int);
    /// <summary>
    /// protobuf-net skips a member equal to its DefaultValue. A GoodsId of 0 therefore writes
    /// nothing, and a reader that finds no tag 3 keeps the initializer's 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"GoodsId", DataFormat = pb::DataFormat.TwosComplement)]
    public int GoodsId {
      get { return _GoodsId; }
      set { _GoodsId = value; }
    }
    private int _InfluenceNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"InfluenceNum", DataFormat = pb::DataFormat.TwosComplement)]
    public int InfluenceNum {
      get { return _InfluenceNum; }
      set { _InfluenceNum = value; }
    }
    private string _Version = "";
    [global::System.ComponentModel.DefaultValue("")]
    [pb::ProtoMember(5, IsRequired = false, Name=@"Version", DataFormat = pb::DataFormat.Default)]
    public string Version {
      get { return _Version; }
      set { _Version = value; }
    }
    
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
