/*
 * Converts several game dictionary record types to and from the protobuf wire format, as static
 * Write and Read methods on a protobuf-net type model. Each Write checks that the object is
 * exactly the expected type. It then emits each non-default property under a fixed field number in
 * ascending order, and finishes with any unknown fields kept from an earlier read. Each Read loops
 * over field headers until the reader reports the end of the message, and dispatches on the field
 * number. It creates the target object on first need, so a caller may pass null or an existing
 * object to merge into. The field numbers and wire types in a type's Write and Read must stay in
 * step, or saved or sent data will decode into the wrong properties.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
    {
				#region Read/Write Methods

    /// <summary>
    /// Fills a DictEquipLevelFightPower from the reader and returns it. When a non-null instance is
    /// passed in, only the fields present in the stream overwrite its properties and the rest keep
    /// their values, so this merges as well as creates. If a field number appears twice, the later
    /// value wins because each case simply assigns. Field 4 is read as a 32-bit float while fields
    /// 1 to 3 are 32-bit integers; this matches how the Write methods in this class encode floats
    /// and ints.
    /// </summary>
    private static DictEquipLevelFightPower Read(DictEquipLevelFightPower instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // A header of 0 marks the end of the current message or group, so the loop stops there.
        // The switch then sees only positive field numbers.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The object is built lazily inside each case rather than once before the
                    // loop. NoteObject records the new object with the reader at creation, before
                    // any property is stored on it.
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipLevelFightPower(), source);
                    instance.ELFId = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipLevelFightPower(), source);
                    instance.GoodsId = source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipLevelFightPower(), source);
                    instance.LevelId = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipLevelFightPower(), source);
                    // FightPower is stored as a single-precision float, four bytes on the wire.
                    // This differs from the variable-length integers used by the other three
                    // fields.
                    instance.FightPower = source.ReadSingle();
                    break;
                default:
                // An unrecognised field number still needs an object to hold it, so the same lazy
                // creation runs here as in the known cases.
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipLevelFightPower(), source);
                    // Unknown fields are saved into the instance's extension data instead of being
                    // skipped. A later Write can then emit them again through AppendExtensionData,
                    // so a round trip does not drop fields this code does not know.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message, or a stream that ends at once, reaches here with instance still null.
        // A fresh default object is created and noted, so the method never returns null.
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipLevelFightPower(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictEquipQualityLevel as fields 1 to 5. Four are integers sent as variable-length
    /// integers, and EnchantingName is sent as a length-prefixed string. For example, EQLId 3, GQId
    /// 0, LevelNum 10, ExpNum 0 and an empty name produce only fields 1 and 3, then any saved
    /// extension data.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictEquipQualityLevel instance, ProtoBuf.ProtoWriter dest)
    {
        // The type check is exact, so a subclass instance is rejected with an exception rather
        // than written as its base type. This stops a subclass's extra data from being lost
        // without notice.
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictEquipQualityLevel)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictEquipQualityLevel), instance.GetType());
        int num = instance.EQLId;
        // Zero is treated as absent and nothing is written for it. On read, a missing field leaves
        // the property at whatever the new or passed-in object already holds. A real zero and an
        // unset value therefore look the same on the wire.
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // WriteInt32 uses the variable-length encoding. Small non-negative values take one or
            // two bytes, while any negative value is sign-extended to 64 bits and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.GQId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.LevelNum;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.ExpNum;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str = instance.EnchantingName;
        // Null and the empty string are both skipped. After a round trip, both come back as
        // whatever the reading object's property held before, so they cannot be told apart.
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // Saved unknown fields are appended after all known fields. The output therefore keeps the
        // known fields in ascending order, followed by the preserved extras in the order they were
        // read.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictEquipQualityLevel with the same lazy-create and merge behaviour as the other
    /// Read methods in this class. Fields 1 to 4 are integers and field 5 is the EnchantingName
    /// string.
    /// </summary>
    private static DictEquipQualityLevel Read(DictEquipQualityLevel instance, ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipQualityLevel(), source);
                    instance.EQLId = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipQualityLevel(), source);
                    instance.GQId = source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipQualityLevel(), source);
                    instance.LevelNum = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipQualityLevel(), source);
                    instance.ExpNum = source.ReadInt32();
                    break;
                case 5:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipQualityLevel(), source);
                    // The property is only assigned when the reader returns a non-null string.
                    // Otherwise any existing value is kept and never overwritten with null.
                    if((str = source.ReadString()) != null) instance.EnchantingName = str;
                    break;
                default:
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipQualityLevel(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictEquipQualityLevel(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictExpeditionBoxDrop as ten fields in order. The integers go in fields 1, 3, 4, 5,
    /// 9 and 10, the strings Type and ValType in fields 2 and 8, and the floats ValNum and
    /// ValMaxNum in fields 6 and 7.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictExpeditionBoxDrop instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictExpeditionBoxDrop)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictExpeditionBoxDrop), instance.GetType());
        int num = instance.EBDId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str = instance.Type;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        num = instance.ClassId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.ObjId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.PropId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // The float skip test uses the == semantics of C#. Negative zero compares equal to 0f, so
        // it is skipped and reads back as the object's existing value. NaN compares unequal to
        // everything, so it is always written.
        float num2 = instance.ValNum;
        if(num2 != default(float))
        {
            // Floats use the Fixed32 wire type, always four bytes. Field 6 with wire type 5 gives
            // the header byte (6 << 3) | 5 = 53.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        }
        num2 = instance.ValMaxNum;
        if(num2 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        }
        str = instance.ValType;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        num = instance.MinChargeOdds;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.MaxChargeOdds;
        if(num != default(int))
        {
            // Field 10 as a varint gives the header byte (10 << 3) | 0 = 80. Field numbers up to
            // 15 keep the header to a single byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictExpeditionBoxDrop, decoding each of the ten field numbers into the property that
    /// Write sends under that number. Unknown numbers go to extension data. Like the other Read
    /// methods, it returns a new default object for an empty message.
    /// </summary>
    private static DictExpeditionBoxDrop Read(DictExpeditionBoxDrop instance, ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    instance.EBDId = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    if((str = source.ReadString()) != null) instance.Type = str;
                    break;
                case 3:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    instance.ClassId = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    instance.ObjId = source.ReadInt32();
                    break;
                case 5:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    instance.PropId = source.ReadInt32();
                    break;
                case 6:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    // Fields 6 and 7 are decoded as 32-bit floats, matching the Fixed32 encoding
                    // used by the Write above.
                    instance.ValNum = source.ReadSingle();
                    break;
                case 7:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    instance.ValMaxNum = source.ReadSingle();
                    break;
                case 8:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    // As with Type in field 2, ValType is only replaced when a non-null string is
                    // read.
                    if((str = source.ReadString()) != null) instance.ValType = str;
                    break;
                case 9:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    instance.MinChargeOdds = source.ReadInt32();
                    break;
                case 10:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    instance.MaxChargeOdds = source.ReadInt32();
                    break;
                default:
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictExpeditionBoxDrop(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictFamilyName as an integer Id in field 1 and the FamilyName string in field 2. A
    /// zero Id and an empty or null name are both left out.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictFamilyName instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictFamilyName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictFamilyName), instance.GetType());
        int num = instance.Id;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str = instance.FamilyName;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictFamilyName, merging into the passed-in instance when one is given. With a null
    /// instance and a message holding only field 2, the result gets its FamilyName set and its Id
    /// left at the value a new object has.
    /// </summary>
    private static DictFamilyName Read(DictFamilyName instance, ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFamilyName(), source);
                    instance.Id = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFamilyName(), source);
                    if((str = source.ReadString()) != null) instance.FamilyName = str;
                    break;
                default:
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFamilyName(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFamilyName(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictFightTransformProp. Fields 1 to 4 are integers (FTP, CareerId, PropId,
    /// ToPropId), field 5 is the ValNum float sent as Fixed32, and field 6 is the ValType string.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictFightTransformProp instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictFightTransformProp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictFightTransformProp), instance.GetType());
        int num = instance.FTP;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.CareerId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.PropId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.ToPropId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        float num2 = instance.ValNum;
        if(num2 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        }
        string str = instance.ValType;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictFightTransformProp, mirroring the field layout of the Write above. Field 5 is
    /// decoded as a float and field 6 as a string kept only when non-null.
    /// </summary>
    private static DictFightTransformProp Read(DictFightTransformProp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
                    instance.FTP = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
                    instance.CareerId = source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
                    instance.PropId = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
                    instance.ToPropId = source.ReadInt32();
                    break;
                case 5:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
                    instance.ValNum = source.ReadSingle();
                    break;
                case 6:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
                    if((str = source.ReadString()) != null) instance.ValType = str;
                    break;
                default:
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFightTransformProp(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictFilterWords. Its Id is a 64-bit integer in field 1, Name is a string in field
    /// 2, and Level, IsChat and IsPlayerName are 32-bit integers in fields 3 to 5.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictFilterWords instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictFilterWords)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictFilterWords), instance.GetType());
        // The 64-bit Id is checked against a zero long and written with WriteInt64 as a varint.
        // Values up to 127 take one byte, and the largest values take up to ten.
        long num = instance.Id;
        if(num != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num, dest);
        }
        string str = instance.Name;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // A separate int variable is needed here because num already holds the long Id. The three
        // integer fields then reuse num2 in turn.
        int num2 = instance.Level;
        if(num2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        num2 = instance.IsChat;
        if(num2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        num2 = instance.IsPlayerName;
        if(num2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictFilterWords, merging into an existing instance when one is passed. IsChat and
    /// IsPlayerName are read as plain 32-bit integers, so any integer value, not just 0 or 1, is
    /// stored as sent.
    /// </summary>
    private static DictFilterWords Read(DictFilterWords instance, ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFilterWords(), source);
                    // Field 1 must be read as 64-bit to match WriteInt64. A 32-bit read would not
                    // hold an Id above the int range.
                    instance.Id = source.ReadInt64();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFilterWords(), source);
                    if((str = source.ReadString()) != null) instance.Name = str;
                    break;
                case 3:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFilterWords(), source);
                    instance.Level = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFilterWords(), source);
                    instance.IsChat = source.ReadInt32();
                    break;
                case 5:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFilterWords(), source);
                    instance.IsPlayerName = source.ReadInt32();
                    break;
                default:
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFilterWords(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFilterWords(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictFristName as an integer Id in field 1, then the FristName and Sex strings in
    /// fields 2 and 3. Each string is left out when null or empty.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictFristName instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictFristName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictFristName), instance.GetType());
        int num = instance.Id;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str = instance.FristName;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        str = instance.Sex;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictFristName. Each string case keeps the current property when the reader returns
    /// null, so merging into an existing object never clears a string.
    /// </summary>
    private static DictFristName Read(DictFristName instance, ProtoBuf.ProtoReader source)
    {
        int num;
        string str;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFristName(), source);
                    instance.Id = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFristName(), source);
                    if((str = source.ReadString()) != null) instance.FristName = str;
                    break;
                case 3:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFristName(), source);
                    if((str = source.ReadString()) != null) instance.Sex = str;
                    break;
                default:
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFristName(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictFristName(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictGoldFinger. For GFId 7, UseNum 0, CostRuby 50 and Odds 0.5, the output is
    /// header 8 with varint 7, header 24 with varint 50, then header 37 with four float bytes.
    /// UseNum is not written at all.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictGoldFinger instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictGoldFinger)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictGoldFinger), instance.GetType());
        int num = instance.GFId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.UseNum;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.CostRuby;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Odds is compared with default(float), so an Odds of exactly 0 is never written and reads
        // back as whatever the target object holds.
        float num2 = instance.Odds;
        if(num2 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictGoldFinger. Fields 1 to 3 are integers and field 4 is the float Odds, matching
    /// the Write above. Repeated fields overwrite and unknown fields go to extension data.
    /// </summary>
    private static DictGoldFinger Read(DictGoldFinger instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictGoldFinger(), source);
                    instance.GFId = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictGoldFinger(), source);
                    instance.UseNum = source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictGoldFinger(), source);
                    instance.CostRuby = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictGoldFinger(), source);
                    instance.Odds = source.ReadSingle();
                    break;
                default:
                if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictGoldFinger(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new DictGoldFinger(), source);
        return instance;
    }

    /// <summary>
    /// Writes a DictGoldFingerOdds as four integer fields: GFOId, MinMolecule, MaxMolecule and
    /// Multiple, in fields 1 to 4. Each is skipped when zero, so a record with every value zero
    /// produces no known fields, only any saved extension data.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictGoldFingerOdds instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictGoldFingerOdds)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictGoldFingerOdds), instance.GetType());
        int num = instance.GFOId;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.MinMolecule;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.MaxMolecule;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.Multiple;
        if(num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Saved extension data goes last here too, so fields read earlier under unknown numbers
        // are carried through a read and write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

		#endregion
    }
}
