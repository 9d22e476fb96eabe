/*
 * Protobuf-net message contracts for combat hits, status effects, hit targets, positions, mineral
 * history, recharge entries, code results, expedition copies, unions, rewards and skill releases.
 * Each class only stores values: protobuf-net reads and writes each property under the numeric tag
 * in its ProtoMember attribute, so the tags fix the wire layout, not the property names or their
 * order in the class. Messages nest. HurtPackage carries one Position and a list of
 * AttackTargetPackage, and each of those carries Export entries and its own Position.
 * MineralHistoryDetail wraps a HistoryDetailRecord, and the union types wrap InstUnion and player
 * records. Every class implements IExtensible, so fields with tags it does not declare are kept
 * across a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    /// <summary>
    /// Ten tagged fields, numbered 1 to 10. Changing a tag number or a DataFormat breaks
    /// compatibility with any peer that still uses the old layout, because protobuf-net matches
    /// fields by tag, not by name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HurtPackage")]
    public class HurtPackage : IExtensible
    {
        /// <summary>
        /// Each backing field starts at the same value its DefaultValue attribute names. An
        /// untouched field therefore equals its default, protobuf-net omits it when writing, and a
        /// reader that finds no tag keeps the initializer. For example, team = 0 writes nothing,
        /// while team = 3 writes key byte 0x08 (tag 1, varint wire type) followed by 0x03.
        /// </summary>
        private int _team = default(int);
        /// <summary>
        /// TwosComplement is a plain varint. Small non-negative values take one or two bytes, but a
        /// negative int is sign-extended to 64 bits and always takes ten bytes, because ZigZag
        /// encoding is not used here.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"team", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int team
        {
            get { return _team; }
            set { _team = value; }
        }
        /// <summary>
        /// This is a long varint under tag 2 (key 0x10). For example, 300 is written as 0xAC 0x02:
        /// the low seven bits with the continuation bit set, then the remaining bits.
        /// </summary>
        private long _attackHeroId = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"attackHeroId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long attackHeroId
        {
            get { return _attackHeroId; }
            set { _attackHeroId = value; }
        }
        /// <summary>
        /// HSId, HSBId and HSRId occupy tags 3, 4 and 5 in this message. BufferPackage puts HSId
        /// and HSBId on different tags, so tag numbers cannot be copied between the two classes.
        /// </summary>
        private int _HSId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        private int _HSBId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"HSBId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
        }
        private int _HSRId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"HSRId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }
        /// <summary>
        /// Same int varint pattern as the fields above. A value of 0 is never put on the wire.
        /// </summary>
        private int _Cirt = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"Cirt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Cirt
        {
            get { return _Cirt; }
            set { _Cirt = value; }
        }
        private int _attackCopyLev = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"attackCopyLev", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int attackCopyLev
        {
            get { return _attackCopyLev; }
            set { _attackCopyLev = value; }
        }
        /// <summary>
        /// A nested message defaults to null, and protobuf-net writes nothing for a null reference.
        /// A reader therefore gets null here unless the sender set it, so callers must null-check
        /// before reading x or y.
        /// </summary>
        private Position _position = null;
        [ProtoMember(8, IsRequired = false, Name = @"position", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Position position
        {
            get { return _position; }
            set { _position = value; }
        }
        private float _time = default(float);
        /// <summary>
        /// FixedSize makes this float four little-endian bytes under wire type 5 (key 0x4D for tag
        /// 9). For example, 1.5f is written as 0x4D 00 00 C0 3F, and 0.0f is omitted.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net fills the existing instance
        /// by adding to it. Deserializing into an object that already holds entries appends to
        /// those entries instead of replacing them. An empty list writes nothing. Each element is
        /// written as its own length-delimited record under key 0x52.
        /// </summary>
        private readonly List<AttackTargetPackage> _attackTargetPackage = new List<AttackTargetPackage>();
        [ProtoMember(10, Name = @"attackTargetPackage", DataFormat = DataFormat.Default)]
        public List<AttackTargetPackage> attackTargetPackage
        {
            get { return _attackTargetPackage; }
        }

        /// <summary>
        /// This holds any fields whose tags the contract does not declare. It stays null until the
        /// helper below is asked to create it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The interface is implemented explicitly, so the method does not appear on the class's
        /// public surface. The field is passed by ref so the helper can store a newly created
        /// extension in it when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The fields look like HurtPackage's, but attackedHeroId takes tag 3, which moves HSId to 4
    /// and HSBId to 5, and time sits at tag 7 instead of 9. The message has no position and no
    /// target list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BufferPackage")]
    public class BufferPackage : IExtensible
    {
        private int _team = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"team", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int team
        {
            get { return _team; }
            set { _team = value; }
        }
        private long _attackHeroId = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"attackHeroId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long attackHeroId
        {
            get { return _attackHeroId; }
            set { _attackHeroId = value; }
        }
        /// <summary>
        /// This is a second long id alongside attackHeroId. Both are varints, and either one is
        /// omitted when it is 0.
        /// </summary>
        private long _attackedHeroId = default(long);
        [ProtoMember(3, IsRequired = false, Name = @"attackedHeroId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long attackedHeroId
        {
            get { return _attackedHeroId; }
            set { _attackedHeroId = value; }
        }
        private int _HSId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        private int _HSBId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"HSBId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
        }
        /// <summary>
        /// A plain int with no range check. The value 0 is indistinguishable from "not sent",
        /// because both arrive as 0.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A four-byte fixed float under tag 7 (key 0x3D), encoded the same way as HurtPackage.time
        /// but on a different tag.
        /// </summary>
        private float _time = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The element type of HurtPackage.attackTargetPackage. Each element is written as its own
    /// nested record inside the parent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AttackTargetPackage")]
    public class AttackTargetPackage : IExtensible
    {
        private int _team = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"team", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int team
        {
            get { return _team; }
            set { _team = value; }
        }
        private long _beHitHeroId = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"beHitHeroId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long beHitHeroId
        {
            get { return _beHitHeroId; }
            set { _beHitHeroId = value; }
        }
        /// <summary>
        /// Repeated under tag 3, this readonly list is filled by appending in the same way as
        /// HurtPackage's list. Zero entries produce no bytes.
        /// </summary>
        private readonly List<Export> _exports = new List<Export>();
        [ProtoMember(3, Name = @"exports", DataFormat = DataFormat.Default)]
        public List<Export> exports
        {
            get { return _exports; }
        }
        /// <summary>
        /// This Position belongs to the target and is separate from the Position on the enclosing
        /// HurtPackage. Either one may be null independently of the other.
        /// </summary>
        private Position _position = null;
        [ProtoMember(4, IsRequired = false, Name = @"position", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Position position
        {
            get { return _position; }
            set { _position = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The tag order is classId=1, objId=2, propId=3. CodeResult uses the same order, but
    /// UnionReward swaps objId and propId, so a conversion that maps by tag number mixes up those
    /// two values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Export")]
    public class Export : IExtensible
    {
        private int _classId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"classId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int classId
        {
            get { return _classId; }
            set { _classId = value; }
        }
        private int _objId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"objId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int objId
        {
            get { return _objId; }
            set { _objId = value; }
        }
        private int _propId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"propId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int propId
        {
            get { return _propId; }
            set { _propId = value; }
        }
        /// <summary>
        /// This is a float sent as four fixed bytes. CodeResult.valNum and UnionReward.valNum are
        /// varint ints, so the values cannot be exchanged between these types without a conversion.
        /// </summary>
        private float _ValNum = default(float);
        [ProtoMember(4, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ValNum
        {
            get { return _ValNum; }
            set { _ValNum = value; }
        }
        /// <summary>
        /// The string is written as UTF-8 bytes with a length prefix, and it is omitted when it
        /// equals its "" default. A reader that receives no tag keeps "" rather than null.
        /// </summary>
        private string _ValType = "";
        [ProtoMember(5, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two fixed floats, each costing five bytes when non-zero (one key byte plus four data bytes).
    /// Position(1.5, 0) serializes to 0x0D 00 00 C0 3F. Nested in HurtPackage it becomes 0x42 0x05
    /// followed by those five bytes. A non-null Position at (0, 0) still produces an empty nested
    /// field (0x42 0x00), so the reader can tell it apart from null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Position")]
    public class Position : IExtensible
    {
        private float _x = default(float);
        [ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y = default(float);
        [ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MineralHistory")]
    public class MineralHistory : IExtensible
    {
        /// <summary>
        /// A string under tag 1, omitted when empty.
        /// </summary>
        private string _attName = "";
        [ProtoMember(1, IsRequired = false, Name = @"attName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string attName
        {
            get { return _attName; }
            set { _attName = value; }
        }
        private int _MId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"MId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MId
        {
            get { return _MId; }
            set { _MId = value; }
        }
        /// <summary>
        /// Tag 3 here, while MineralHistoryDetail carries fightState under tag 1. The two are
        /// separate fields of separate messages.
        /// </summary>
        private int _fightState = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"fightState", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fightState
        {
            get { return _fightState; }
            set { _fightState = value; }
        }
        private int _rewardState = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"rewardState", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rewardState
        {
            get { return _rewardState; }
            set { _rewardState = value; }
        }
        /// <summary>
        /// beforeHours is a long varint. Like the other numeric fields, it is omitted when 0, and a
        /// negative value would take ten bytes.
        /// </summary>
        private long _beforeHours = default(long);
        [ProtoMember(5, IsRequired = false, Name = @"beforeHours", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long beforeHours
        {
            get { return _beforeHours; }
            set { _beforeHours = value; }
        }
        /// <summary>
        /// A long varint under tag 6. The value 0 is omitted.
        /// </summary>
        private long _DHId = default(long);
        [ProtoMember(6, IsRequired = false, Name = @"DHId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long DHId
        {
            get { return _DHId; }
            set { _DHId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// records holds one nested HistoryDetailRecord, not a repeated field, so at most one record is
    /// carried per message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MineralHistoryDetail")]
    public class MineralHistoryDetail : IExtensible
    {
        private int _fightState = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"fightState", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fightState
        {
            get { return _fightState; }
            set { _fightState = value; }
        }
        /// <summary>
        /// This is null unless the sender set it, so code that reads records.attacker must first
        /// check records for null.
        /// </summary>
        private HistoryDetailRecord _records = null;
        [ProtoMember(2, IsRequired = false, Name = @"records", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public HistoryDetailRecord records
        {
            get { return _records; }
            set { _records = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both sides use the same PlayerFightingObj contract under tags 1 and 2. Each is written only
    /// when non-null, so one side can be absent while the other is present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HistoryDetailRecord")]
    public class HistoryDetailRecord : IExtensible
    {
        private PlayerFightingObj _attacker = null;
        [ProtoMember(1, IsRequired = false, Name = @"attacker", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerFightingObj attacker
        {
            get { return _attacker; }
            set { _attacker = value; }
        }
        private PlayerFightingObj _defender = null;
        [ProtoMember(2, IsRequired = false, Name = @"defender", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerFightingObj defender
        {
            get { return _defender; }
            set { _defender = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Despite the name, this holds a single DictRechargeType and a count, not a collection. A list
    /// of recharge entries would be a repeated ReChargeList field in some enclosing message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReChargeList")]
    public class ReChargeList : IExtensible
    {
        private DictRechargeType _rechargeItem = null;
        [ProtoMember(1, IsRequired = false, Name = @"rechargeItem", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public DictRechargeType rechargeItem
        {
            get { return _rechargeItem; }
            set { _rechargeItem = value; }
        }
        /// <summary>
        /// An int varint under tag 2. A count of 0 is omitted on the wire.
        /// </summary>
        private int _times = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The tag order for ClassId, ObjId and PropId matches Export, but valNum is an int varint here
    /// rather than a fixed float.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CodeResult")]
    public class CodeResult : IExtensible
    {
        private int _ClassId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }
        private int _ObjId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _PropId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        private int _valNum = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"valNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int valNum
        {
            get { return _valNum; }
            set { _valNum = value; }
        }
        /// <summary>
        /// An optional nested InstPlayerHero, which stays null when not sent.
        /// </summary>
        private InstPlayerHero _hero = null;
        [ProtoMember(5, IsRequired = false, Name = @"hero", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InstPlayerHero hero
        {
            get { return _hero; }
            set { _hero = value; }
        }
        /// <summary>
        /// Repeated under tag 6. Deserializing appends to this readonly list, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<InstHeroSkill> _heroSkills = new List<InstHeroSkill>();
        [ProtoMember(6, Name = @"heroSkills", DataFormat = DataFormat.Default)]
        public List<InstHeroSkill> heroSkills
        {
            get { return _heroSkills; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an InstExpeditionCopyPlayer with a PlayerFightingObj. Either one may arrive as null,
    /// because neither is required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExpeditionPlayerCopy")]
    public class ExpeditionPlayerCopy : IExtensible
    {
        private InstExpeditionCopyPlayer _copyInfo = null;
        [ProtoMember(1, IsRequired = false, Name = @"copyInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InstExpeditionCopyPlayer copyInfo
        {
            get { return _copyInfo; }
            set { _copyInfo = value; }
        }
        private PlayerFightingObj _copy = null;
        [ProtoMember(2, IsRequired = false, Name = @"copy", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerFightingObj copy
        {
            get { return _copy; }
            set { _copy = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The whole message is one repeated field. With an empty list the serialized message is zero
    /// bytes long, yet it still deserializes to an instance with an empty list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NoUnionShow")]
    public class NoUnionShow : IExtensible
    {
        private readonly List<InstUnion> _union = new List<InstUnion>();
        [ProtoMember(1, Name = @"union", DataFormat = DataFormat.Default)]
        public List<InstUnion> union
        {
            get { return _union; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The same shape as UnionApplyInfo: an InstPlayer under tag 1 plus a union-related record
    /// under tag 2. Only the second field's type differs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UnionPlayerInfo")]
    public class UnionPlayerInfo : IExtensible
    {
        private InstPlayer _player = null;
        [ProtoMember(1, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InstPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }
        private InstUnionPlayer _unionPlayer = null;
        [ProtoMember(2, IsRequired = false, Name = @"unionPlayer", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InstUnionPlayer unionPlayer
        {
            get { return _unionPlayer; }
            set { _unionPlayer = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// player and unionApply are independent nullable nested messages. Neither is required on the
    /// wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UnionApplyInfo")]
    public class UnionApplyInfo : IExtensible
    {
        private InstPlayer _player = null;
        [ProtoMember(1, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InstPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }
        private InstUnionApply _unionApply = null;
        [ProtoMember(2, IsRequired = false, Name = @"unionApply", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InstUnionApply unionApply
        {
            get { return _unionApply; }
            set { _unionApply = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines one optional InstUnion with a repeated list of UnionPlayerInfo. Each list entry is
    /// written as its own nested record under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UnionShow")]
    public class UnionShow : IExtensible
    {
        private InstUnion _union = null;
        [ProtoMember(1, IsRequired = false, Name = @"union", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InstUnion union
        {
            get { return _union; }
            set { _union = value; }
        }
        /// <summary>
        /// The list is readonly and filled by appending during deserialization, so reusing an
        /// instance across reads accumulates entries from every read.
        /// </summary>
        private readonly List<UnionPlayerInfo> _info = new List<UnionPlayerInfo>();
        [ProtoMember(2, Name = @"info", DataFormat = DataFormat.Default)]
        public List<UnionPlayerInfo> info
        {
            get { return _info; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An id and a name. Both are omitted when they hold their defaults of 0 and "".
    /// </summary>
    [Serializable, ProtoContract(Name = @"UnionInfo")]
    public class UnionInfo : IExtensible
    {
        private int _unionId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"unionId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int unionId
        {
            get { return _unionId; }
            set { _unionId = value; }
        }
        private string _unionName = "";
        [ProtoMember(2, IsRequired = false, Name = @"unionName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string unionName
        {
            get { return _unionName; }
            set { _unionName = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"UnionReward")]
    public class UnionReward : IExtensible
    {
        private int _classId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"classId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int classId
        {
            get { return _classId; }
            set { _classId = value; }
        }
        /// <summary>
        /// Here propId is tag 2 and objId is tag 3, the reverse of Export and CodeResult. Code or
        /// schemas shared between these types must keep this per-message order.
        /// </summary>
        private int _propId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"propId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int propId
        {
            get { return _propId; }
            set { _propId = value; }
        }
        private int _objId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"objId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int objId
        {
            get { return _objId; }
            set { _objId = value; }
        }
        /// <summary>
        /// An int varint, unlike the fixed float Export.ValNum.
        /// </summary>
        private int _valNum = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"valNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int valNum
        {
            get { return _valNum; }
            set { _valNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two int varints, each omitted when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillRelease")]
    public class SkillRelease : IExtensible
    {
        /// <summary>
        /// Declared as int, so it cannot hold values beyond int range. The hero ids in HurtPackage
        /// and BufferPackage are long varints.
        /// </summary>
        private int _heroId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"heroId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private int _frameNum = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"frameNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int frameNum
        {
            get { return _frameNum; }
            set { _frameNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
