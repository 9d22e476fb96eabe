namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSSignIn.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSignIn")]
  public class SCSignIn : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCSignIn() {}
    
    /// <summary>
    /// hero stays null when field 1 is absent from the reply.
    /// </summary>
    private InstPlayerHero _hero = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public InstPlayerHero hero {
      get { return _hero; }
      set { _hero = value; }
    }
    /// <summary>
    /// Repeated field 2 is appended into this read-only list, so reading into an existing instance
    /// adds to its skills rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstHeroSkill> _heroSkills = new global::System.Collections.Generic.List<InstHeroSkill>();
    [global::ProtoBuf.ProtoMember(2, Name=@"heroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstHeroSkill> heroSkills {
      get { return _heroSkills; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
