/*
 * Defines message contracts for protobuf-net; each class only holds fields that
 * ProtoBuf.Serializer writes to and reads from the protobuf wire format. Most types come in pairs
 * whose names differ only by a CS or SC prefix. Each member's ProtoMember tag number fixes its
 * place on the wire, not its declaration order or property name, so both ends must agree on every
 * tag. Scalars whose DefaultValue matches their field initializer are left out when they hold that
 * value, and read back as that value when absent. Every class implements IExtensible, so fields
 * with unknown tags are kept in a lazily created extension object instead of being lost.
 */
namespace Com.Cyvenex.H1.Communication {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Carries a single hero id under tag 1; an instance left at its defaults encodes to an empty
    /// payload.
    /// </summary>
    [Serializable, ProtoContract(Name="CSAdvanceHero")]
    public class CSAdvanceHero : IExtensible {
        private int _heroId;
        /// <summary>
        /// Holds data for tags this contract does not declare, so it can be written back out
        /// unchanged; it stays null until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Because IsRequired is false and the default is 0, a zero heroId is not written at all.
        /// For heroId 5 the output is the key byte 0x08 (field 1, varint) followed by 0x05. Under
        /// TwosComplement a negative id such as -1 is sign-extended to 64 bits and takes ten varint
        /// bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=DataFormat.TwosComplement)]
        public int heroId {
            get {
                return this._heroId;
            }
            set {
                this._heroId = value;
            }
        }

        /// <summary>
        /// Explicit implementation, so the extension store is reachable only through IExtensible.
        /// Extensible.GetExtensionObject returns the stored object, or allocates one and assigns it
        /// through the ref when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a goods id (tag 1) with a repeated list of AddExpToHeroItem entries (tag 2).
    /// </summary>
    [Serializable, ProtoContract(Name="CSAddExpToHero")]
    public class CSAddExpToHero : IExtensible {
        private int _goodsId;
        /// <summary>
        /// The list is created once and never replaced, so the property is never null. The
        /// deserializer adds decoded items into this list, so reading into an existing instance
        /// appends to whatever it already holds.
        /// </summary>
        private readonly List<AddExpToHeroItem> _item = new List<AddExpToHeroItem>();
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="goodsId", DataFormat=DataFormat.TwosComplement)]
        public int goodsId {
            get {
                return this._goodsId;
            }
            set {
                this._goodsId = value;
            }
        }

        /// <summary>
        /// A get-only list is enough for protobuf-net because it fills the existing list. Each
        /// element is written as its own length-delimited entry under tag 2, and an empty list
        /// produces no bytes.
        /// </summary>
        [ProtoMember(2, DataFormat=DataFormat.Default, Name="item")]
        public List<AddExpToHeroItem> item {
            get {
                return this._item;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds only a repeated list of InstHeroSkill records under tag 1; with an empty list the
    /// message encodes to nothing.
    /// </summary>
    [Serializable, ProtoContract(Name="SCAdvanceHero")]
    public class SCAdvanceHero : IExtensible {
        private readonly List<InstHeroSkill> _heroSkills = new List<InstHeroSkill>();
        private IExtension extensionObject;

        [ProtoMember(1, DataFormat=DataFormat.Default, Name="heroSkills")]
        public List<InstHeroSkill> heroSkills {
            get {
                return this._heroSkills;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="SCAddExpToHero")]
    public class SCAddExpToHero : IExtensible {
        /// <summary>
        /// The initializer 0 equals the DefaultValue. An absent flag therefore reads back as 0, and
        /// a sender cannot tell a receiver "0" apart from "not sent".
        /// </summary>
        private int _flag = 0;
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public int flag {
            get {
                return this._flag;
            }
            set {
                this._flag = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries one shop class id; a zero id is omitted from the payload and decodes as 0.
    /// </summary>
    [Serializable, ProtoContract(Name="CSAskShopItemList")]
    public class CSAskShopItemList : IExtensible {
        private int _shopClassId = 0;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="shopClassId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int shopClassId {
            get {
                return this._shopClassId;
            }
            set {
                this._shopClassId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="SCAskShopItemList")]
    public class SCAskShopItemList : IExtensible {
        /// <summary>
        /// The member keeps the wire name itmes as declared. Decoding matches it by tag 1, so the
        /// name matters only where the schema name is used.
        /// </summary>
        private readonly List<InstShopItem> _itmes = new List<InstShopItem>();
        private string _nextAutoStr = "";
        private IExtension extensionObject;

        [ProtoMember(1, DataFormat=DataFormat.Default, Name="itmes")]
        public List<InstShopItem> itmes {
            get {
                return this._itmes;
            }
        }

        /// <summary>
        /// An empty string equals the default and is skipped on write. When the field is missing
        /// from the input, the initializer leaves nextAutoStr as "" rather than null.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="nextAutoStr", DataFormat=DataFormat.Default)]
        public string nextAutoStr {
            get {
                return this._nextAutoStr;
            }
            set {
                this._nextAutoStr = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Tags 3 and 4 are declared before tags 1 and 2. The declaration order has no effect, because
    /// the wire layout follows tag numbers.
    /// </summary>
    [Serializable, ProtoContract(Name="SCBeginBattle")]
    public class SCBeginBattle : IExtensible {
        private long _battleRandomSeed = 0L;
        private long _displayRandomSeed = 0L;
        private readonly List<DictCopyDrop> _drops = new List<DictCopyDrop>();
        private string _seed = "";
        private IExtension extensionObject;

        /// <summary>
        /// A long encoded as a two's-complement varint. A seed of 0 is omitted, and any negative
        /// seed costs ten bytes because of sign extension.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="battleRandomSeed", DataFormat=DataFormat.TwosComplement)]
        public long battleRandomSeed {
            get {
                return this._battleRandomSeed;
            }
            set {
                this._battleRandomSeed = value;
            }
        }

        /// <summary>
        /// Uses the same encoding and default rules as battleRandomSeed but under tag 4; the two
        /// seeds are independent fields.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="displayRandomSeed", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long displayRandomSeed {
            get {
                return this._displayRandomSeed;
            }
            set {
                this._displayRandomSeed = value;
            }
        }

        /// <summary>
        /// The repeated DictCopyDrop list under tag 1 is never null; decoded drops are appended
        /// into it.
        /// </summary>
        [ProtoMember(1, DataFormat=DataFormat.Default, Name="drops")]
        public List<DictCopyDrop> drops {
            get {
                return this._drops;
            }
        }

        /// <summary>
        /// The seed string is skipped on write when empty and reads back as "" when missing.
        /// </summary>
        [ProtoMember(2, DataFormat=DataFormat.Default, Name="seed", IsRequired=false), DefaultValue("")]
        public string seed {
            get {
                return this._seed;
            }
            set {
                this._seed = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a copy id with a repeated list of integer hero ids.
    /// </summary>
    [Serializable, ProtoContract(Name="CSBeginBattle")]
    public class CSBeginBattle : IExtensible {
        private int _copyId = 0;
        private readonly List<int> _heroIds = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="copyId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int copyId {
            get {
                return this._copyId;
            }
            set {
                this._copyId = value;
            }
        }

        /// <summary>
        /// The list is not marked packed, so each id gets its own key. For example, the ids [3, 7]
        /// encode as 0x10 0x03 0x10 0x07, where 0x10 is field 2 with the varint wire type.
        /// Duplicate ids are kept as separate entries, in list order.
        /// </summary>
        [ProtoMember(2, DataFormat=DataFormat.TwosComplement, Name="heroIds")]
        public List<int> heroIds {
            get {
                return this._heroIds;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Mixes a nested message, two strings and a repeated drop list. Of these, only the nested
    /// message can decode as null.
    /// </summary>
    [Serializable, ProtoContract(Name="SCEndBattle")]
    public class SCEndBattle : IExtensible {
        private IExtension extensionObject;
        /// <summary>
        /// Starts as null and stays null when tag 1 is absent, so code reading extProp must check
        /// for null before use.
        /// </summary>
        private InstPlayerExtendsProp _extProp = null;
        private string _specialShopStr = "";
        private readonly List<DictCopyDrop> _drops = new List<DictCopyDrop>();
        private string _playerExpStr = "";

        /// <summary>
        /// A DefaultValue of null means a null extProp is simply not written. When set, the nested
        /// message is length-delimited under tag 1.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(1, IsRequired=false, Name="extProp", DataFormat=DataFormat.Default)]
        public InstPlayerExtendsProp extProp {
            get {
                return this._extProp;
            }
            set {
                this._extProp = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="specialShopStr", DataFormat=DataFormat.Default)]
        public string specialShopStr {
            get {
                return this._specialShopStr;
            }
            set {
                this._specialShopStr = value;
            }
        }

        /// <summary>
        /// This class uses tag 3 for drops, whereas SCBeginBattle uses tag 1 for the same type of
        /// list. Tags are scoped to each contract, not shared.
        /// </summary>
        [ProtoMember(3, DataFormat=DataFormat.Default, Name="drops")]
        public List<DictCopyDrop> drops {
            get {
                return this._drops;
            }
        }

        /// <summary>
        /// Omitted when empty; a missing field leaves playerExpStr as "".
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="playerExpStr", DataFormat=DataFormat.Default), DefaultValue("")]
        public string playerExpStr {
            get {
                return this._playerExpStr;
            }
            set {
                this._playerExpStr = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares tag 2 (seed) before tag 1 (copyId); the wire still orders members by tag number.
    /// </summary>
    [Serializable, ProtoContract(Name="CSEndBattle")]
    public class CSEndBattle : IExtensible {
        private string _seed = "";
        private int _copyId = 0;
        /// <summary>
        /// Repeated BattleHero entries under tag 3; the list is filled in place on decode and is
        /// never null.
        /// </summary>
        private readonly List<BattleHero> _battleHeros = new List<BattleHero>();
        /// <summary>
        /// Repeated SkillRelease entries under tag 4; an empty list writes nothing, and order is
        /// kept as sent.
        /// </summary>
        private readonly List<SkillRelease> _heroSkillReleaseList = new List<SkillRelease>();
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="seed", DataFormat=DataFormat.Default)]
        public string seed {
            get {
                return this._seed;
            }
            set {
                this._seed = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="copyId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int copyId {
            get {
                return this._copyId;
            }
            set {
                this._copyId = value;
            }
        }

        [ProtoMember(3, DataFormat=DataFormat.Default, Name="battleHeros")]
        public List<BattleHero> battleHeros {
            get {
                return this._battleHeros;
            }
        }

        [ProtoMember(4, DataFormat=DataFormat.Default, Name="heroSkillReleaseList")]
        public List<SkillRelease> heroSkillReleaseList {
            get {
                return this._heroSkillReleaseList;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two plain ints under tags 1 and 2. A zero battleNum is omitted and decodes as 0.
    /// </summary>
    [Serializable, ProtoContract(Name="CSJumpBattle")]
    public class CSJumpBattle : IExtensible {
        private int _copyId = 0;
        private int _battleNum = 0;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="copyId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int copyId {
            get {
                return this._copyId;
            }
            set {
                this._copyId = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="battleNum", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int battleNum {
            get {
                return this._battleNum;
            }
            set {
                this._battleNum = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries two repeated lists (tags 1 and 2) and one string (tag 3). The lists are never null,
    /// and the string falls back to "".
    /// </summary>
    [Serializable, ProtoContract(Name="SCJumpBattle")]
    public class SCJumpBattle : IExtensible {
        private readonly List<JumpCopyResult> _jumpResult = new List<JumpCopyResult>();
        private readonly List<CopyDropItem> _otherGoods = new List<CopyDropItem>();
        private string _specialShopStr = "";
        private IExtension extensionObject;

        [ProtoMember(1, DataFormat=DataFormat.Default, Name="jumpResult")]
        public List<JumpCopyResult> jumpResult {
            get {
                return this._jumpResult;
            }
        }

        [ProtoMember(2, DataFormat=DataFormat.Default, Name="otherGoods")]
        public List<CopyDropItem> otherGoods {
            get {
                return this._otherGoods;
            }
        }

        /// <summary>
        /// Uses the same default rules as SCEndBattle.specialShopStr: not written when empty, and
        /// reads as "" when absent.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="specialShopStr", DataFormat=DataFormat.Default)]
        public string specialShopStr {
            get {
                return this._specialShopStr;
            }
            set {
                this._specialShopStr = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="SCSellGoodsInShop")]
    public class SCSellGoodsInShop : IExtensible {
        /// <summary>
        /// A zero flag is not sent, so a receiver cannot tell a zero flag apart from a missing one.
        /// </summary>
        private int _flag = 0;
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="flag", DataFormat=DataFormat.TwosComplement)]
        public int flag {
            get {
                return this._flag;
            }
            set {
                this._flag = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries only a hero id; zero is the omitted default.
    /// </summary>
    [Serializable, ProtoContract(Name="CSSummonHero")]
    public class CSSummonHero : IExtensible {
        private int _heroId = 0;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int heroId {
            get {
                return this._heroId;
            }
            set {
                this._heroId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="SCSummonHero")]
    public class SCSummonHero : IExtensible {
        /// <summary>
        /// This field has no initializer, so hero is null until it is assigned or decoded.
        /// </summary>
        private InstPlayerHero _hero;
        private readonly List<InstHeroSkill> _heroSkills = new List<InstHeroSkill>();
        private IExtension extensionObject;

        /// <summary>
        /// A null hero is not written; when present, it is nested under tag 1 as a length-delimited
        /// message.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="hero", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public InstPlayerHero hero {
            get {
                return this._hero;
            }
            set {
                this._hero = value;
            }
        }

        /// <summary>
        /// Hero skills sit under tag 2 here, while SCAdvanceHero places the same list type under
        /// tag 1.
        /// </summary>
        [ProtoMember(2, DataFormat=DataFormat.Default, Name="heroSkills")]
        public List<InstHeroSkill> heroSkills {
            get {
                return this._heroSkills;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields of its own, so it encodes to an empty payload unless extension data was
    /// captured while reading.
    /// </summary>
    [Serializable, ProtoContract(Name="CSSellGoodsInShop")]
    public class CSSellGoodsInShop : IExtensible {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="CSUpgradeHeroSkill")]
    public class CSUpgradeHeroSkill : IExtensible {
        /// <summary>
        /// A 64-bit id. With the default of 0L it is omitted, and a value such as 300 encodes as
        /// 0x08 0xAC 0x02 (key, then a two-byte varint).
        /// </summary>
        private long _IHSId = 0L;
        private IExtension extensionObject;

        [DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="IHSId", DataFormat=DataFormat.TwosComplement)]
        public long IHSId {
            get {
                return this._IHSId;
            }
            set {
                this._IHSId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no declared members; only extension data, if any, reaches the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="SCUpgradeHeroSkill")]
    public class SCUpgradeHeroSkill : IExtensible {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Combines a hero id (tag 1), a repeated int list (tag 2) and an int isUpgrade (tag 3).
    /// </summary>
    [Serializable, ProtoContract(Name="CSEquipsToHero")]
    public class CSEquipsToHero : IExtensible {
        private int _heroId = 0;
        /// <summary>
        /// Each location is written non-packed under its own 0x10 key; an empty list adds no bytes.
        /// </summary>
        private readonly List<int> _equipLocation = new List<int>();
        private int _isUpgrade = 0;
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=DataFormat.TwosComplement)]
        public int heroId {
            get {
                return this._heroId;
            }
            set {
                this._heroId = value;
            }
        }

        [ProtoMember(2, DataFormat=DataFormat.TwosComplement, Name="equipLocation")]
        public List<int> equipLocation {
            get {
                return this._equipLocation;
            }
        }

        /// <summary>
        /// An int rather than a bool, so any value decodes. Zero is omitted and reads back as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="isUpgrade", DataFormat=DataFormat.TwosComplement)]
        public int isUpgrade {
            get {
                return this._isUpgrade;
            }
            set {
                this._isUpgrade = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The single-location form of CSEquipsToHero. Here equipLocation is a scalar under tag 2
    /// instead of a list.
    /// </summary>
    [Serializable, ProtoContract(Name="CSEquipToHero")]
    public class CSEquipToHero : IExtensible {
        private int _heroId = 0;
        private IExtension extensionObject;
        /// <summary>
        /// Declared after extensionObject; field order in the class has no effect on tags or
        /// encoding.
        /// </summary>
        private int _equipLocation = 0;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=DataFormat.TwosComplement)]
        public int heroId {
            get {
                return this._heroId;
            }
            set {
                this._heroId = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="equipLocation", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int equipLocation {
            get {
                return this._equipLocation;
            }
            set {
                this._equipLocation = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Its nested message defaults to null, so a decoded instance may hold no instHeroEquip, and
    /// readers must check.
    /// </summary>
    [Serializable, ProtoContract(Name="SCEquipToHero")]
    public class SCEquipToHero : IExtensible {
        private InstHeroEquip _instHeroEquip = null;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="instHeroEquip", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public InstHeroEquip instHeroEquip {
            get {
                return this._instHeroEquip;
            }
            set {
                this._instHeroEquip = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two repeated lists under tags 1 and 2. Both are filled in place and never null.
    /// </summary>
    [Serializable, ProtoContract(Name="SCEquipsToHero")]
    public class SCEquipsToHero : IExtensible {
        private readonly List<InstHeroSkill> _heroSkills = new List<InstHeroSkill>();
        private readonly List<InstHeroEquip> _instHeroEquip = new List<InstHeroEquip>();
        private IExtension extensionObject;

        [ProtoMember(1, DataFormat=DataFormat.Default, Name="heroSkills")]
        public List<InstHeroSkill> heroSkills {
            get {
                return this._heroSkills;
            }
        }

        [ProtoMember(2, DataFormat=DataFormat.Default, Name="instHeroEquip")]
        public List<InstHeroEquip> instHeroEquip {
            get {
                return this._instHeroEquip;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries one shop class id under tag 1, laid out exactly like CSAskShopItemList.
    /// </summary>
    [Serializable, ProtoContract(Name="CSRefreshShop")]
    public class CSRefreshShop : IExtensible {
        private int _shopClassId = 0;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="shopClassId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int shopClassId {
            get {
                return this._shopClassId;
            }
            set {
                this._shopClassId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds the same itmes list under tag 1 as SCAskShopItemList, but has no nextAutoStr field, so
    /// bytes from one decode as the other except that tag 2 goes to the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name="SCRefreshShop")]
    public class SCRefreshShop : IExtensible {
        private readonly List<InstShopItem> _itmes = new List<InstShopItem>();
        private IExtension extensionObject;

        [ProtoMember(1, DataFormat=DataFormat.Default, Name="itmes")]
        public List<InstShopItem> itmes {
            get {
                return this._itmes;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs an int shop class id (tag 1) with a 64-bit SIId (tag 2). Either one is omitted when
    /// zero.
    /// </summary>
    [Serializable, ProtoContract(Name="CSBuyItemInShop")]
    public class CSBuyItemInShop : IExtensible {
        private int _shopClassId = 0;
        private long _SIId = 0L;
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="shopClassId", DataFormat=DataFormat.TwosComplement)]
        public int shopClassId {
            get {
                return this._shopClassId;
            }
            set {
                this._shopClassId = value;
            }
        }

        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="SIId", DataFormat=DataFormat.TwosComplement)]
        public long SIId {
            get {
                return this._SIId;
            }
            set {
                this._SIId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields, so an instance without extension data serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="SCBuyItemInShop")]
    public class SCBuyItemInShop : IExtensible {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="CSFinishTask")]
    public class CSFinishTask : IExtensible {
        /// <summary>
        /// Unlike most members here, the field and wire name start with an uppercase letter. The
        /// value is a varint under tag 1, and 0 is omitted.
        /// </summary>
        private int _TaskId = 0;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="TaskId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int TaskId {
            get {
                return this._TaskId;
            }
            set {
                this._TaskId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no declared members; its payload is empty apart from any extension data it holds.
    /// </summary>
    [Serializable, ProtoContract(Name="SCEvolvementHero")]
    public class SCEvolvementHero : IExtensible {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries one hero id under tag 1, encoded and defaulted as in CSAdvanceHero.
    /// </summary>
    [Serializable, ProtoContract(Name="CSEvolvementHero")]
    public class CSEvolvementHero : IExtensible {
        private int _heroId = 0;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int heroId {
            get {
                return this._heroId;
            }
            set {
                this._heroId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
