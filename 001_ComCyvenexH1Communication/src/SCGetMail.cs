namespace Com.Cyvenex.H1.Communication {
  /// <summary>
  /// Reply to CSGetMail.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGetMail")]
  public class SCGetMail : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
        
    public SCGetMail() {}
    
    /// <summary>
    /// Decoded mailboxes are appended to this list, which is never null. An empty list is not sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstPlayerMailbox> _mailBoxs = new global::System.Collections.Generic.List<InstPlayerMailbox>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mailBoxs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerMailbox> mailBoxs {
      get { return _mailBoxs; }
    }
    /// <summary>
    /// Accessories arrive as a separate field-2 list. Nothing in this class links an accessory to a
    /// mailbox by position or by count.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InstPlayerMailAccessory> _accessorys = new global::System.Collections.Generic.List<InstPlayerMailAccessory>();
    [global::ProtoBuf.ProtoMember(2, Name=@"accessorys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InstPlayerMailAccessory> accessorys {
      get { return _accessorys; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
