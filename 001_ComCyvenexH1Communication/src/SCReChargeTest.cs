/*
 * Declares protobuf-net message contracts for recharging, activation codes, game state, the user
 * guide, version checks and unions. Most of the classes come in CSX and SCX pairs. None of them
 * hold behaviour or shared state: a caller builds an instance, sets its properties and passes it
 * to the ProtoBuf serializer, which uses the ProtoMember tag numbers to write the fields or to
 * fill them back in. Referenced types such as InstPlayer or UnionShow are written as embedded
 * messages. Every class keeps its own IExtension slot, so fields with tags it does not declare
 * survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
/// <summary>
/// Class SCReChargeTest.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name=@"SCReChargeTest")]
[global::System.Serializable]
public partial class SCReChargeTest : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Tag 1 is the identity of this field on the wire. Renaming the property does not change the
    /// encoded bytes, but changing the number breaks compatibility with any peer that still uses
    /// tag 1. Because IsRequired is false and the DefaultValue is null, a null player is simply not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(InstPlayer))]
    public InstPlayer player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Starts as null, so a message decoded without tag 1 leaves player null, and readers must
    /// check it before dereferencing.
    /// </summary>
    private InstPlayer _player = null;
    /// <summary>
    /// Tag 2 holds an embedded message. DataFormat.Default writes it length-prefixed, so a receiver
    /// that does not know the tag can still skip it whole.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"playerEconomy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(InstPlayerEconomy))]
    public InstPlayerEconomy playerEconomy
    {
      get { return _playerEconomy; }
      set { _playerEconomy = value; }
    }
    /// <summary>
    /// Null both when never set and when tag 2 is absent from the input, so the two cases cannot be
    /// told apart after decoding.
    /// </summary>
    private InstPlayerEconomy _playerEconomy = null;
    /// <summary>
    /// Tag 3 follows the same optional embedded-message pattern as tags 1 and 2; each of the three
    /// can be present or absent independently of the others.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"extProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(InstPlayerExtendsProp))]
    public InstPlayerExtendsProp extProp
    {
      get { return _extProp; }
      set { _extProp = value; }
    }
    private InstPlayerExtendsProp _extProp = null;
    /// <summary>
    /// Holds data for tags this class does not declare. It stays null until protobuf-net asks for
    /// it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation. Extensible.GetExtensionObject allocates the backing
    /// extension through the ref parameter only when createIfMissing is true, so a message with no
    /// unknown fields never creates one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    /// <summary>
    /// Class CSReCharge.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"CSReCharge")]
    [global::System.Serializable]
    public partial class CSReCharge : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement encodes the int as a plain varint. A value of 5 takes one byte, while a
        /// negative value such as -1 is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rechargeNum
        {
          get { return _rechargeNum; }
          set { _rechargeNum = value; }
        }
        /// <summary>
        /// With a DefaultValue of 0 and IsRequired false, a rechargeNum of 0 is not written at all.
        /// A receiver therefore reads an explicit 0 and a missing field as the same 0.
        /// </summary>
        private int _rechargeNum = default(int);
        /// <summary>
        /// Tag numbers are scoped to each class, so this tag 2 is unrelated to tag 2 in
        /// SCReChargeTest even though both are written as field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"platformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int platformId
        {
          get { return _platformId; }
          set { _platformId = value; }
        }
        private int _platformId = default(int);
        /// <summary>
        /// Each contract has its own extension slot; unknown data captured while reading one
        /// message never leaks into another instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Class SCReCharge.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"SCReCharge")]
    [global::System.Serializable]
    public partial class SCReCharge : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional embedded message that is null by default and omitted when null. Readers
        /// should null-check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"platformRechargeLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PlatformRechargeLog))]
        public PlatformRechargeLog platformRechargeLog
        {
          get { return _platformRechargeLog; }
          set { _platformRechargeLog = value; }
        }
        private PlatformRechargeLog _platformRechargeLog = null;
        /// <summary>
        /// Carried as an ordinary protobuf string, UTF-8 on the wire. Protobuf does not look inside
        /// the JSON text; whoever reads it has to parse it separately.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rechargeJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string rechargeJson
        {
          get { return _rechargeJson; }
          set { _rechargeJson = value; }
        }
        /// <summary>
        /// The empty-string default matches the DefaultValue attribute, so an empty rechargeJson is
        /// not written and reads back as "" rather than null.
        /// </summary>
        private string _rechargeJson = "";
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Class CSAskReChargeList.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"CSAskReChargeList")]
    [global::System.Serializable]
    public partial class CSAskReChargeList : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int channelId
        {
          get { return _channelId; }
          set { _channelId = value; }
        }
        private int _channelId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"platformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int platformId
        {
          get { return _platformId; }
          set { _platformId = value; }
        }
        private int _platformId = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Class SCAskReChargeList.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"SCAskReChargeList")]
    [global::System.Serializable]
    public partial class SCAskReChargeList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so chargeList is never null. protobuf-net adds decoded
        /// items to this existing list instead of replacing it, which is why the property needs no
        /// setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ReChargeList> _chargeList = new global::System.Collections.Generic.List<ReChargeList>();
        /// <summary>
        /// Repeated fields carry neither IsRequired nor DefaultValue. Each element is written as
        /// its own tag-1 entry, and an empty list writes nothing, so an empty list and an absent
        /// field decode the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"chargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ReChargeList> chargeList
        {
          // Callers fill the list through this getter. Deserializing into an instance that already
          // holds items appends to them, so reuse an instance only after clearing the list.
          get { return _chargeList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Class CSUseActiveCode.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"CSUseActiveCode")]
    [global::System.Serializable]
    public partial class CSUseActiveCode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A string field: an empty codeNum is omitted on the wire and decodes back to "", never to
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"codeNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string codeNum
        {
          get { return _codeNum; }
          set { _codeNum = value; }
        }
        private string _codeNum = "";
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Class SCUseActiveCode.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"SCUseActiveCode")]
    [global::System.Serializable]
    public partial class SCUseActiveCode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same getter-only repeated pattern as chargeList. Decoded CodeResult entries keep their
        /// wire order, and an empty response yields an empty list rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CodeResult> _itemList = new global::System.Collections.Generic.List<CodeResult>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
public global::System.Collections.Generic.List<CodeResult> itemList
        {
          get { return _itemList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContractAttribute(Name=@"CSGameState")]
  	[global::System.Serializable]
    public partial class CSGameState : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// CSGameState declares no fields, so an instance with no extension data serializes to an
  		/// empty payload. The bytes alone cannot identify which message they belong to.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCGameState")]
  	[global::System.Serializable]
    public partial class SCGameState : global::ProtoBuf.IExtensible
  	{
  		
      /// <summary>
      /// Stored as an int rather than a bool. Nothing here limits it to 0 or 1, and a value of 0 is
      /// omitted on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"isShowArena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int isShowArena
      {
        get { return _isShowArena; }
        set { _isShowArena = value; }
      }
      private int _isShowArena = default(int);
      /// <summary>
      /// Tag 2 follows the same int convention as isShowArena: an absent field decodes to 0.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isShowMail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int isShowMail
      {
        get { return _isShowMail; }
        set { _isShowMail = value; }
      }
      private int _isShowMail = default(int);
      /// <summary>
      /// Readonly list for tag 3, so playerTask is never null and decoding appends InstPlayerTask
      /// entries to it.
      /// </summary>
      private readonly global::System.Collections.Generic.List<InstPlayerTask> _playerTask = new global::System.Collections.Generic.List<InstPlayerTask>();
      /// <summary>
      /// A repeated tag declared between scalar tags. protobuf-net writes members in tag order, so
      /// the order of declarations in the class does not change the bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"playerTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
public global::System.Collections.Generic.List<InstPlayerTask> playerTask
      {
        get { return _playerTask; }
      }
      /// <summary>
      /// Tag 4 comes after the list. It is an optional int that defaults to 0 and is skipped when
      /// 0.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"isFreeGamble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int isFreeGamble
      {
        get { return _isFreeGamble; }
        set { _isFreeGamble = value; }
      }
      private int _isFreeGamble = default(int);
      /// <summary>
      /// The extension slot keeps tags above 4, or any tag unknown to this class, so they are
      /// passed through when the message is written again.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSChangeUserGuide")]
  	[global::System.Serializable]
    public partial class CSChangeUserGuide : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// Both fields of this request are optional ints, so a request with type 0 and num 0
  		/// serializes to zero bytes.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int type
  		{
  			get { return _type; }
  			set { _type = value; }
  		}
  		private int _type = default(int);
  		/// <summary>
  		/// Tag 2 is independent of tag 1. Setting num without setting type still writes only tag 2.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int num
  		{
  			get { return _num; }
  			set { _num = value; }
  		}
  		private int _num = default(int);
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCChangeUserGuide")]
  	[global::System.Serializable]
    public partial class SCChangeUserGuide : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// The guide record is an embedded message that is null unless tag 1 is present in the
  		/// input.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(InstPlayerUserGuide))]
  		public InstPlayerUserGuide guide
  		{
  			get { return _guide; }
  			set { _guide = value; }
  		}
  		private InstPlayerUserGuide _guide = null;
  		/// <summary>
  		/// Like guide, hero is optional and may be null even when heroSkills has entries; the class
  		/// does not tie the two together.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(InstPlayerHero))]
  		public InstPlayerHero hero
  		{
  			get { return _hero; }
  			set { _hero = value; }
  		}
  		private InstPlayerHero _hero = null;
  		/// <summary>
  		/// Readonly list for tag 3. The heroSkills entries are decoded in wire order, and the list
  		/// stays empty when the tag is absent.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<InstHeroSkill> _heroSkills = new global::System.Collections.Generic.List<InstHeroSkill>();
  		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"heroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
public global::System.Collections.Generic.List<InstHeroSkill> heroSkills
  		{
  			get { return _heroSkills; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSGameVersion")]
  	[global::System.Serializable]
    public partial class CSGameVersion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// The only field of this request. An empty version string is not written, so the message
  		/// then serializes to an empty payload.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string version
  		{
  			get { return _version; }
  			set { _version = value; }
  		}
  		private string _version = "";
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCGameVersion")]
  	[global::System.Serializable]
    public partial class SCGameVersion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// The first of four optional string fields in this response, each defaulting to "" and
  		/// omitted when empty.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"currentVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string currentVer
  		{
  			get { return _currentVer; }
  			set { _currentVer = value; }
  		}
  		private string _currentVer = "";
  		/// <summary>
  		/// Tag 2 is an opaque string to the serializer; its contents are not structured by
  		/// protobuf.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"downloadData", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string downloadData
  		{
  			get { return _downloadData; }
  			set { _downloadData = value; }
  		}
  		private string _downloadData = "";
  		/// <summary>
  		/// Tag 3 is a string that protobuf does not validate as a URL; an empty value reads back as
  		/// "".
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"sqliteUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string sqliteUrl
  		{
  			get { return _sqliteUrl; }
  			set { _sqliteUrl = value; }
  		}
  		private string _sqliteUrl = "";
  		/// <summary>
  		/// Tag 4 follows the same rule as the other strings: empty means not written and decodes to
  		/// "".
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"unzipPwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string unzipPwd
  		{
  			get { return _unzipPwd; }
  			set { _unzipPwd = value; }
  		}
  		private string _unzipPwd = "";
  		/// <summary>
  		/// Readonly list for tag 5, declared between tags 4 and 6. Decoding appends
  		/// ConfigGameResourceUpdate entries, and the list is never null.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<ConfigGameResourceUpdate> _resDownloadUrl = new global::System.Collections.Generic.List<ConfigGameResourceUpdate>();
  		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"resDownloadUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
public global::System.Collections.Generic.List<ConfigGameResourceUpdate> resDownloadUrl
  		{
  			get { return _resDownloadUrl; }
  		}
  		/// <summary>
  		/// Tag 6 is written after the list because protobuf-net emits members in tag order, not
  		/// declaration order.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"appUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string appUrl
  		{
  			get { return _appUrl; }
  			set { _appUrl = value; }
  		}
  		private string _appUrl = "";
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSAskUnionInfo")]
  	[global::System.Serializable]
    public partial class CSAskUnionInfo : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// CSAskUnionInfo has no declared fields. Like CSGameState, it serializes to an empty
  		/// payload unless extension data was captured.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCAskUnionInfo")]
  	[global::System.Serializable]
    public partial class SCAskUnionInfo : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// An int flag with 0 as its default, so a 0 is not written and an absent field also reads
  		/// as 0.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"isHaveUion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int isHaveUion
  		{
  			get { return _isHaveUion; }
  			set { _isHaveUion = value; }
  		}
  		private int _isHaveUion = default(int);
  		/// <summary>
  		/// Optional embedded message, null when tag 2 is absent; readers should check it before
  		/// use.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"myUnionPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(InstUnionPlayer))]
  		public InstUnionPlayer myUnionPlayer
  		{
  			get { return _myUnionPlayer; }
  			set { _myUnionPlayer = value; }
  		}
  		private InstUnionPlayer _myUnionPlayer = null;
  		/// <summary>
  		/// Both noUnionShow and unionShow may be set, or both may be null. The class does not make
  		/// them exclusive, so readers need to null-check each one rather than infer one from the
  		/// other.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"noUnionShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(NoUnionShow))]
  		public NoUnionShow noUnionShow
  		{
  			get { return _noUnionShow; }
  			set { _noUnionShow = value; }
  		}
  		private NoUnionShow _noUnionShow = null;
  		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"unionShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(UnionShow))]
  		public UnionShow unionShow
  		{
  			get { return _unionShow; }
  			set { _unionShow = value; }
  		}
  		private UnionShow _unionShow = null;
  		/// <summary>
  		/// Tag 5 exists only in this class. SCApplyUnion declares tags 1 to 4 with the same types,
  		/// so a SCAskUnionInfo payload read as SCApplyUnion fills those four and keeps tag 5 in the
  		/// extension slot.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"worshipStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string worshipStr
  		{
  			get { return _worshipStr; }
  			set { _worshipStr = value; }
  		}
  		private string _worshipStr = "";
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSCreateUnion")]
  	[global::System.Serializable]
    public partial class CSCreateUnion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// The first of five optional fields; any field left at its default of "" or 0 is left out
  		/// of the request.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"unionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string unionName
  		{
  			get { return _unionName; }
  			set { _unionName = value; }
  		}
  		private string _unionName = "";
  		/// <summary>
  		/// A plain string, stored as given. The serializer applies no length or content limit.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"unionNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string unionNotice
  		{
  			get { return _unionNotice; }
  			set { _unionNotice = value; }
  		}
  		private string _unionNotice = "";
  		/// <summary>
  		/// An int written as a varint. A value of 0 is omitted, so the receiver sees 0 whether it
  		/// was set or not.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"unionLevLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int unionLevLimit
  		{
  			get { return _unionLevLimit; }
  			set { _unionLevLimit = value; }
  		}
  		private int _unionLevLimit = default(int);
  		/// <summary>
  		/// Same int convention as unionLevLimit; the allowed values are not constrained here.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"unionApplyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int unionApplyType
  		{
  			get { return _unionApplyType; }
  			set { _unionApplyType = value; }
  		}
  		private int _unionApplyType = default(int);
  		/// <summary>
  		/// Tag 5 ends this request. Like the other int fields, it is skipped when 0.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"unionIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int unionIcon
  		{
  			get { return _unionIcon; }
  			set { _unionIcon = value; }
  		}
  		private int _unionIcon = default(int);
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCCreateUnion")]
  	[global::System.Serializable]
    public partial class SCCreateUnion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// The response carries a single optional embedded message that is null when absent.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"unionShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(UnionShow))]
  		public UnionShow unionShow
  		{
  			get { return _unionShow; }
  			set { _unionShow = value; }
  		}
  		private UnionShow _unionShow = null;
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSSearchUnion")]
  	[global::System.Serializable]
    public partial class CSSearchUnion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// unionId 0 is the default and is not written. A search for id 0 therefore produces the
  		/// same empty payload as a request with no id set.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int unionId
  		{
  			get { return _unionId; }
  			set { _unionId = value; }
  		}
  		private int _unionId = default(int);
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCSearchUnion")]
  	[global::System.Serializable]
    public partial class SCSearchUnion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// Null when tag 1 is missing, for example when the response carries no union record.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"union", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(InstUnion))]
  		public InstUnion union
  		{
  			get { return _union; }
  			set { _union = value; }
  		}
  		private InstUnion _union = null;
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSAskUnionApply")]
  	[global::System.Serializable]
    public partial class CSAskUnionApply : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// Has the same single-tag layout as CSSearchUnion and CSApplyUnion: one int at tag 1, so
  		/// their bytes are identical for the same id.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int unionId
  		{
  			get { return _unionId; }
  			set { _unionId = value; }
  		}
  		private int _unionId = default(int);
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCAskUnionApply")]
  	[global::System.Serializable]
    public partial class SCAskUnionApply : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// Readonly list for tag 1. An empty list writes nothing, so a response with no
  		/// UnionApplyInfo entries is an empty payload.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<UnionApplyInfo> _info = new global::System.Collections.Generic.List<UnionApplyInfo>();
  		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
public global::System.Collections.Generic.List<UnionApplyInfo> info
  		{
  			get { return _info; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSApplyUnion")]
  	[global::System.Serializable]
    public partial class CSApplyUnion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// Tag 1 unionId, written as a varint and omitted when 0.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int unionId
  		{
  			get { return _unionId; }
  			set { _unionId = value; }
  		}
  		private int _unionId = default(int);
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCApplyUnion")]
  	[global::System.Serializable]
    public partial class SCApplyUnion : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// Mirrors SCAskUnionInfo's tags 1 to 4 without worshipStr. A SCApplyUnion payload read as
  		/// SCAskUnionInfo leaves worshipStr at "".
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"isHaveUion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int isHaveUion
  		{
  			get { return _isHaveUion; }
  			set { _isHaveUion = value; }
  		}
  		private int _isHaveUion = default(int);
  		/// <summary>
  		/// Optional embedded message; null means tag 2 was not present.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"myUnionPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(InstUnionPlayer))]
  		public InstUnionPlayer myUnionPlayer
  		{
  			get { return _myUnionPlayer; }
  			set { _myUnionPlayer = value; }
  		}
  		private InstUnionPlayer _myUnionPlayer = null;
  		/// <summary>
  		/// As in SCAskUnionInfo, this field and unionShow are not mutually exclusive in the
  		/// contract.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"noUnionShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(NoUnionShow))]
  		public NoUnionShow noUnionShow
  		{
  			get { return _noUnionShow; }
  			set { _noUnionShow = value; }
  		}
  		private NoUnionShow _noUnionShow = null;
  		/// <summary>
  		/// Tag 4, null by default and not written when null.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"unionShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(UnionShow))]
  		public UnionShow unionShow
  		{
  			get { return _unionShow; }
  			set { _unionShow = value; }
  		}
  		private UnionShow _unionShow = null;
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"CSConfirmApply")]
  	[global::System.Serializable]
    public partial class CSConfirmApply : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// The first of three optional int fields; a request with every field at 0 encodes to
  		/// nothing.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"applyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int applyId
  		{
  			get { return _applyId; }
  			set { _applyId = value; }
  		}
  		private int _applyId = default(int);
  		/// <summary>
  		/// An int rather than a bool. Any value can be sent, and 0 is indistinguishable from
  		/// absent.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"yesOrno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int yesOrno
  		{
  			get { return _yesOrno; }
  			set { _yesOrno = value; }
  		}
  		private int _yesOrno = default(int);
  		/// <summary>
  		/// unionId sits at tag 3 here, unlike the other union requests, where it is tag 1.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int unionId
  		{
  			get { return _unionId; }
  			set { _unionId = value; }
  		}
  		private int _unionId = default(int);
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
	  [global::ProtoBuf.ProtoContractAttribute(Name=@"SCConfirmApply")]
  	[global::System.Serializable]
    public partial class SCConfirmApply : global::ProtoBuf.IExtensible
  	{
  		
  		/// <summary>
  		/// Optional embedded result, null when the response omits tag 1.
  		/// </summary>
  		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"unionShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		[global::System.ComponentModel.DefaultValueAttribute(default(UnionShow))]
  		public UnionShow unionShow
  		{
  			get { return _unionShow; }
  			set { _unionShow = value; }
  		}
  		private UnionShow _unionShow = null;
  		/// <summary>
  		/// As in every class above, this slot is separate per instance and created only on demand.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
  		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
     }
}
