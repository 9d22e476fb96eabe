namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Starts an expedition battle with the checked heroes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStartExpedition")]
  public class CSStartExpedition : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public CSStartExpedition() {}
    
    private int _copyNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"copyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyNum {
      get { return _copyNum; }
      set { _copyNum = value; }
    }
    /// <summary>
    /// A PId of 0 is not written, so the receiver sees it only as the default.
    /// </summary>
    private long _PId = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PId {
      get { return _PId; }
      set { _PId = value; }
    }
    /// <summary>
    /// Not packed: each id goes out with its own key, so three ids under 128 cost 3 × 2 = 6 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _heroIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"heroIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroIds {
      get { return _heroIds; }
    }
    /// <summary>
    /// Both lists are getter-only and start empty; callers fill them in place, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroCheckInfo> _heroCheckInfos = new global::System.Collections.Generic.List<HeroCheckInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"heroCheckInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroCheckInfo> heroCheckInfos {
      get { return _heroCheckInfos; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
