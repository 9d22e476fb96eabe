namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSInitPlayerExtends.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCInitPlayerExtends")]
  public class SCInitPlayerExtends : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCInitPlayerExtends() {}
    
    /// <summary>
    /// The list has no setter, so each repeated entry read is appended to it. Reading into an
    /// existing instance adds to the props already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstPlayerExtendsProp> _playerExtendsProps = new global::System.Collections.Generic.List<InstPlayerExtendsProp>();
    [global::ProtoBuf.ProtoMember(1, Name=@"playerExtendsProps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerExtendsProp> playerExtendsProps {
      get { return _playerExtendsProps; }
    }
    /// <summary>
    /// An empty list writes nothing, so an empty list and an absent field 2 both read back as an
    /// empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstPlayerCopy> _needResetCopys = new global::System.Collections.Generic.List<InstPlayerCopy>();
    [global::ProtoBuf.ProtoMember(2, Name=@"needResetCopys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerCopy> needResetCopys {
      get { return _needResetCopys; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
