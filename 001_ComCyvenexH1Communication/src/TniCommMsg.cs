/*
 * Defines protocol-buffer message contracts for protobuf-net: dictionary records keyed by integer
 * ids, and instance records for activation codes and their rewards. Each class is a plain set of
 * properties over private backing fields. The ProtoMember number on each property is what
 * identifies it on the wire, so new numbers can be added but existing ones must not be changed or
 * reused. Every class implements IExtensible, which keeps fields the contract does not declare in
 * a lazily created extension object so that a decode followed by a re-encode carries them through.
 * The classes hold no logic and no references to one another; records relate only through matching
 * integer id values, such as the URId and UMId carried by DictUnionRoleManager.
 */
namespace Com.Cyvenex.H1.Communication
{
  using ProtoBuf;
  using System;
  using System.ComponentModel;

  #region Dic Tables
  #region #CTypes : 'UnionManager'
  [global::System.Serializable, ProtoContract(Name = @"DictUnionManager")]
  public partial class DictUnionManager : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds protobuf fields whose numbers this contract does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing true, so a message with no unknown fields
    /// carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Starts at 0, which equals the DefaultValue on the property. An unset id is therefore not
    /// written at all, and after decoding, an explicit 0 and a missing id look the same.
    /// </summary>
    private int _UMId = default(int);

    /// <summary>
    /// Initialized to the empty string rather than null, so a fresh or partly filled message reads
    /// as "". Because DefaultValue is also "", an empty name is left off the wire.
    /// </summary>
    private string _ManagerName = "";

    private string _StaticName = "";

    /// <summary>
    /// Explicit parameterless constructor, which protobuf-net uses to create instances when
    /// decoding; the field initializers above give any member absent from the bytes its starting
    /// value.
    /// </summary>
    public DictUnionManager() { }

    /// <summary>
    /// Field 1 as a varint. For example, 300 is written as tag byte 0x08 followed by 0xAC 0x02,
    /// three bytes in total. Under TwosComplement, a negative value such as -1 is sign-extended and
    /// takes ten value bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"UMId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UMId
    {
      get { return _UMId; }
      set { _UMId = value; }
    }

    /// <summary>
    /// Field 2, length-delimited UTF-8. The value "ab" is written as tag 0x12, then length 2, then
    /// the two bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"ManagerName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string ManagerName
    {
      get { return _ManagerName; }
      set { _ManagerName = value; }
    }

    /// <summary>
    /// Attribute order on a member has no effect; only the number and data format are read.
    /// StaticName is field 3 here, in DictUnionRole and in DictUnionWorship, but field 4 in
    /// DictVIPLevel, because each message numbers its own fields independently.
    /// </summary>
    [DefaultValue(""), ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = DataFormat.Default)]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    /// <summary>
    /// Explicit IExtensible implementation called by protobuf-net. With createIfMissing false it
    /// can return null when nothing was stored; with true it allocates into extensionObject through
    /// the ref, so later calls reuse the same object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'UnionRole'
  [global::System.Serializable, ProtoContract(Name = @"DictUnionRole")]
  public partial class DictUnionRole : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _URId = default(int);
    /// <summary>
    /// Same wire shape as DictUnionManager: an int at field 1 and strings at 2 and 3. The bytes of
    /// one can be decoded as the other, so only the C# type chosen at decode time decides how they
    /// are read.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"URId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int URId
    {
      get { return _URId; }
      set { _URId = value; }
    }

    private string _RoleName = "";
    [ProtoMember(2, IsRequired = false, Name = @"RoleName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string RoleName
    {
      get { return _RoleName; }
      set { _RoleName = value; }
    }

    private string _StaticName = "";
    [ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }
    /// <summary>
    /// Same lazy extension storage as DictUnionManager; without IExtensible, protobuf-net would
    /// drop unknown fields instead of keeping them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'UnionRoleManager'
  [global::System.Serializable, ProtoContract(Name = @"DictUnionRoleManager")]
  public partial class DictUnionRoleManager : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _URMId = default(int);
    /// <summary>
    /// Three varint ints and nothing else. When all three are 0, each matches its DefaultValue and
    /// the encoded message is zero bytes long.
    /// </summary>
    [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name = @"URMId", DataFormat = DataFormat.TwosComplement)]
    public int URMId
    {
      get { return _URMId; }
      set { _URMId = value; }
    }

    /// <summary>
    /// URId and UMId share their names with the ids of DictUnionRole and DictUnionManager, so one
    /// record pairs a role with a manager by value; nothing here checks that either referenced
    /// record exists.
    /// </summary>
    private int _URId = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"URId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int URId
    {
      get { return _URId; }
      set { _URId = value; }
    }

    private int _UMId = default(int);
    [ProtoMember(3, IsRequired = false, Name = @"UMId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UMId
    {
      get { return _UMId; }
      set { _UMId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'UnionWorship'
  [global::System.Serializable, ProtoContract(Name = @"DictUnionWorship")]
  public partial class DictUnionWorship : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// UWId is the key that DictUnionWorshipNeed repeats at its field 2, linking need rows to this
    /// record by value.
    /// </summary>
    private int _UWId = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"UWId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UWId
    {
      get { return _UWId; }
      set { _UWId = value; }
    }

    private string _WorshipName = "";
    [ProtoMember(2, IsRequired = false, Name = @"WorshipName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string WorshipName
    {
      get { return _WorshipName; }
      set { _WorshipName = value; }
    }

    private string _StaticName = "";
    [ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'UnionWorshipNeed'
  [global::System.Serializable, ProtoContract(Name = @"DictUnionWorshipNeed")]
  public partial class DictUnionWorshipNeed : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The row's own id sits at field 1; the id of the DictUnionWorship it belongs to follows at
    /// field 2.
    /// </summary>
    private int _UWNId = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"UWNId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UWNId
    {
      get { return _UWNId; }
      set { _UWNId = value; }
    }

    private int _UWId = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"UWId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UWId
    {
      get { return _UWId; }
      set { _UWId = value; }
    }

    /// <summary>
    /// Free text with no set of allowed values enforced by this contract; an empty string is
    /// omitted when encoding.
    /// </summary>
    private string _Type = "";
    [DefaultValue(""), ProtoMember(3, IsRequired = false, Name = @"Type", DataFormat = DataFormat.Default)]
    public string Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    /// <summary>
    /// The ClassId, ObjId and PropId triple, followed by a ValNum, recurs in DictUserGuideLimit,
    /// DictVIPAuth, DictVIPReward and InstActivateCodeReward. These classes only store the numbers
    /// and give them no meaning.
    /// </summary>
    private int _ClassId = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    private int _ObjId = default(int);
    [ProtoMember(5, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private int _PropId = default(int);
    [DefaultValue(default(int)), ProtoMember(6, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement)]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    /// <summary>
    /// A float with FixedSize always takes four value bytes after tag 0x3D (field 7, wire type 5),
    /// so 1.5f and 1e6f each cost five bytes, while 0.0f matches DefaultValue and is omitted.
    /// ValNum in DictVIPAuth, DictVIPReward and InstActivateCodeReward is instead an int varint, so
    /// the two kinds are not interchangeable on the wire.
    /// </summary>
    private float _ValNum = default(float);
    [DefaultValue(default(float)), ProtoMember(7, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.FixedSize)]
    public float ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'UserGuide'
  [global::System.Serializable, ProtoContract(Name = @"DictUserGuide")]
  public partial class DictUserGuide : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _UGId = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"UGId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UGId
    {
      get { return _UGId; }
      set { _UGId = value; }
    }

    /// <summary>
    /// An empty name is indistinguishable from an unset one after decoding, since both are omitted
    /// and read back as "".
    /// </summary>
    private string _Name = "";
    [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    private string _Type = "";
    [ProtoMember(3, IsRequired = false, Name = @"Type", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    /// <summary>
    /// Only stored, with no sorting done here. An order of 0 equals the default and is omitted, so
    /// an unset order and an explicit 0 cannot be told apart.
    /// </summary>
    private int _OrderNum = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"OrderNum", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int OrderNum
    {
      get { return _OrderNum; }
      set { _OrderNum = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'UserGuideLimit'
  [global::System.Serializable, ProtoContract(Name = @"DictUserGuideLimit")]
  public partial class DictUserGuideLimit : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _UGLId = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"UGLId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UGLId
    {
      get { return _UGLId; }
      set { _UGLId = value; }
    }

    /// <summary>
    /// Shares its name and field position with the UGId key of DictUserGuide; the reference is by
    /// value only.
    /// </summary>
    private int _UGId = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"UGId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int UGId
    {
      get { return _UGId; }
      set { _UGId = value; }
    }

    private int _ClassId = default(int);
    [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement)]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    private int _ObjId = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private int _PropId = default(int);
    [DefaultValue(default(int)), ProtoMember(5, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement)]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    /// <summary>
    /// Float at field 6, so its tag byte is (6&lt;&lt;3)|5 = 0x35 rather than the 0x3D used for
    /// ValNum in DictUnionWorshipNeed.
    /// </summary>
    private float _ValNum = default(float);
    [ProtoMember(6, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.FixedSize), DefaultValue(default(float))]
    public float ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'VIPAuth'
  [global::System.Serializable, ProtoContract(Name = @"DictVIPAuth")]
  public partial class DictVIPAuth : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _VAId = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"VAId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int VAId
    {
      get { return _VAId; }
      set { _VAId = value; }
    }

    /// <summary>
    /// VLId here, in DictVIPFuncDesc and in DictVIPReward shares its name with the key of
    /// DictVIPLevel.
    /// </summary>
    private int _VLId = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"VLId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int VLId
    {
      get { return _VLId; }
      set { _VLId = value; }
    }

    private int _ClassId = default(int);
    [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement)]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    private int _ObjId = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private int _PropId = default(int);
    [ProtoMember(5, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    /// <summary>
    /// Int varint at field 6. For example, 5 is encoded as tag 0x30 followed by 0x05, two bytes in
    /// total.
    /// </summary>
    private int _ValNum = default(int);
    [ProtoMember(6, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }

    /// <summary>
    /// String at field 7, written with tag 0x3A; the contract places no restriction on its
    /// contents.
    /// </summary>
    private string _ValType = "";
    [ProtoMember(7, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default), DefaultValue("")]
    public string ValType
    {
      get { return _ValType; }
      set { _ValType = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'VIPFuncDesc'
  [global::System.Serializable, ProtoContract(Name = @"DictVIPFuncDesc")]
  public partial class DictVIPFuncDesc : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _VFDId = default(int);
    [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name = @"VFDId", DataFormat = DataFormat.TwosComplement)]
    public int VFDId
    {
      get { return _VFDId; }
      set { _VFDId = value; }
    }

    /// <summary>
    /// Several description rows may carry the same VLId; nothing here enforces uniqueness.
    /// </summary>
    private int _VLId = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"VLId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int VLId
    {
      get { return _VLId; }
      set { _VLId = value; }
    }

    private string _FuncDesc = "";
    [DefaultValue(""), ProtoMember(3, IsRequired = false, Name = @"FuncDesc", DataFormat = DataFormat.Default)]
    public string FuncDesc
    {
      get { return _FuncDesc; }
      set { _FuncDesc = value; }
    }

    /// <summary>
    /// Varint at field 4; 0 is both its default and an omitted value.
    /// </summary>
    private int _ViewNum = default(int);
    [DefaultValue(default(int)), ProtoMember(4, IsRequired = false, Name = @"ViewNum", DataFormat = DataFormat.TwosComplement)]
    public int ViewNum
    {
      get { return _ViewNum; }
      set { _ViewNum = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'VIPLevel'
  [global::System.Serializable, ProtoContract(Name = @"DictVIPLevel")]
  public partial class DictVIPLevel : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _VLId = default(int);
    [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name = @"VLId", DataFormat = DataFormat.TwosComplement)]
    public int VLId
    {
      get { return _VLId; }
      set { _VLId = value; }
    }

    private int _LevNum = default(int);
    [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name = @"LevNum", DataFormat = DataFormat.TwosComplement)]
    public int LevNum
    {
      get { return _LevNum; }
      set { _LevNum = value; }
    }

    /// <summary>
    /// Int32 varint: values from 0 to 127 fit in one value byte, and values from 128 to 16383 take
    /// two.
    /// </summary>
    private int _LevUpExp = default(int);
    [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name = @"LevUpExp", DataFormat = DataFormat.TwosComplement)]
    public int LevUpExp
    {
      get { return _LevUpExp; }
      set { _LevUpExp = value; }
    }

    private string _StaticName = "";
    [ProtoMember(4, IsRequired = false, Name = @"StaticName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'VIPReward'
  [global::System.Serializable, ProtoContract(Name = @"DictVIPReward")]
  public partial class DictVIPReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private int _VRId = default(int);
    [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name = @"VRId", DataFormat = DataFormat.TwosComplement)]
    public int VRId
    {
      get { return _VRId; }
      set { _VRId = value; }
    }

    private int _VLId = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"VLId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int VLId
    {
      get { return _VLId; }
      set { _VLId = value; }
    }

    private int _ClassId = default(int);
    [ProtoMember(3, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    private int _ObjId = default(int);
    [DefaultValue(default(int)), ProtoMember(4, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement)]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private int _PropId = default(int);
    [ProtoMember(5, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    /// <summary>
    /// ValNum here is an int, unlike the float ValNum of DictUnionWorshipNeed and
    /// DictUserGuideLimit.
    /// </summary>
    private int _ValNum = default(int);
    [ProtoMember(6, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }

    /// <summary>
    /// Free-form text at field 7; an empty string is omitted when encoding.
    /// </summary>
    private string _Content = "";
    [ProtoMember(7, IsRequired = false, Name = @"Content", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'InstActivateCode'
  [global::System.Serializable, ProtoContract(Name = @"InstActivateCode")]
  public partial class InstActivateCode : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Ids here are long, so a varint can take up to ten bytes. For example, 2147483648 (2^31)
    /// needs five value bytes, and it is a value the int ids of the dictionary types cannot hold.
    /// </summary>
    private long _ACId = default(long);
    [ProtoMember(1, IsRequired = false, Name = @"ACId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long ACId
    {
      get { return _ACId; }
      set { _ACId = value; }
    }

    /// <summary>
    /// ACTId also appears at field 2 of InstActivateCodeReward with the same long type, so code
    /// rows and reward rows can be matched by this value.
    /// </summary>
    private long _ACTId = default(long);
    [DefaultValue(default(long)), ProtoMember(2, IsRequired = false, Name = @"ACTId", DataFormat = DataFormat.TwosComplement)]
    public long ACTId
    {
      get { return _ACTId; }
      set { _ACTId = value; }
    }

    private string _Code = "";
    [DefaultValue(""), ProtoMember(3, IsRequired = false, Name = @"Code", DataFormat = DataFormat.Default)]
    public string Code
    {
      get { return _Code; }
      set { _Code = value; }
    }

    /// <summary>
    /// A bool is encoded as a varint of 0 or 1. True is written as tag 0x20 followed by 0x01; false
    /// equals the default and is omitted.
    /// </summary>
    private bool _IsUsed = default(bool);
    [DefaultValue(default(bool)), ProtoMember(4, IsRequired = false, Name = @"IsUsed", DataFormat = DataFormat.Default)]
    public bool IsUsed
    {
      get { return _IsUsed; }
      set { _IsUsed = value; }
    }

    /// <summary>
    /// Defaults to 0 and is omitted in that state, so a message in which nothing has been recorded
    /// carries no value here.
    /// </summary>
    private long _UsedPId = default(long);
    [DefaultValue(default(long)), ProtoMember(5, IsRequired = false, Name = @"UsedPId", DataFormat = DataFormat.TwosComplement)]
    public long UsedPId
    {
      get { return _UsedPId; }
      set { _UsedPId = value; }
    }

    /// <summary>
    /// Stored as a plain long with no unit fixed by this contract; 0 is the default and is omitted.
    /// </summary>
    private long _UsedTime = default(long);
    [DefaultValue(default(long)), ProtoMember(6, IsRequired = false, Name = @"UsedTime", DataFormat = DataFormat.TwosComplement)]
    public long UsedTime
    {
      get { return _UsedTime; }
      set { _UsedTime = value; }
    }

    /// <summary>
    /// String at field 7, written with tag 0x3A. It matches the Version field of
    /// InstActivateCodeReward by name but sits at field 8 there.
    /// </summary>
    private string _Version = "";
    [DefaultValue(""), ProtoMember(7, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default)]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion

  #region #CTypes : 'ActivateCodeReward'
  [global::System.Serializable, ProtoContract(Name = @"InstActivateCodeReward")]
  public partial class InstActivateCodeReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private long _ACRId = default(long);
    [ProtoMember(1, IsRequired = false, Name = @"ACRId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long ACRId
    {
      get { return _ACRId; }
      set { _ACRId = value; }
    }

    private long _ACTId = default(long);
    [ProtoMember(2, IsRequired = false, Name = @"ACTId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long ACTId
    {
      get { return _ACTId; }
      set { _ACTId = value; }
    }

    /// <summary>
    /// This id is an int varint while the ACRId and ACTId keys above are longs, so values above int
    /// range cannot be placed here.
    /// </summary>
    private int _ClassId = default(int);
    [ProtoMember(3, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    private int _ObjId = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private int _PropId = default(int);
    [DefaultValue(default(int)), ProtoMember(5, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement)]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    private int _ValNum = default(int);
    [ProtoMember(6, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }

    /// <summary>
    /// String at field 7. The ValNum and ValType pair mirrors DictVIPAuth, though that class
    /// numbers them 6 and 7 within its own message.
    /// </summary>
    private string _ValType = "";
    [DefaultValue(""), ProtoMember(7, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
    public string ValType
    {
      get { return _ValType; }
      set { _ValType = value; }
    }

    /// <summary>
    /// Field 8 with wire type 2, so the tag byte is (8&lt;&lt;3)|2 = 0x42.
    /// </summary>
    private string _Version = "";
    [ProtoMember(8, IsRequired = false, Name = @"Version", DataFormat = DataFormat.Default), DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Same lazy extension storage as every other contract in this namespace; unknown fields read
    /// into a reward row are kept and written back out on re-encode.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion
  #endregion
}
