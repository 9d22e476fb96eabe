#pragma warning disable CS1591, CS0612
#pragma warning disable 1591
namespace Com.Cyvenex.H1.Communication {

  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Builds or fills a DictStar from the reader's current message. A non-null instance passed in
    /// is updated in place, so fields missing from the stream keep their earlier values. With null,
    /// the object is created on the first field seen, or after the loop if there are none, so the
    /// result is never null. Field 1 maps to StarId, 2 to StarLevel, 3 to StarExp, 4 to CostGold
    /// and 5 to ReturnSPNum, all as ints.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictStar Read(global::Com.Cyvenex.H1.Communication.DictStar instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each positive
      // value is the field number of the next tag, and fields may arrive in any order.
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            // The new object is registered with NoteObject before any member is set, so the
            // reader's reference tracking knows it. The null check repeats in every case because
            // any field may be the first one read.
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictStar(), source);
            // If the same field number appears twice, the later value overwrites the earlier one,
            // so the last occurrence in the stream wins.
            instance.StarId = source.ReadInt32();
            continue;
          case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictStar(), source);
            instance.StarLevel = source.ReadInt32();
            continue;
          case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictStar(), source);
            instance.StarExp = source.ReadInt32();
            continue;
          case 4:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictStar(), source);
            instance.CostGold = source.ReadInt32();
            continue;
          case 5:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictStar(), source);
            instance.ReturnSPNum = source.ReadInt32();
            continue;
          // Unknown field numbers are not dropped: the raw field is copied into the instance's
          // extension data, and the matching Write replays it through
          // ProtoWriter.AppendExtensionData.
          default:
            {
              if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictStar(), source);
              source.AppendExtensionData(instance);
            }
            // This break leaves only the switch, not the while loop, so reading goes on with the
            // next header just as the continue statements in the other cases do.
            break;
        }
      }
      // Handles an empty message. When no field was read and no instance was passed in, a default
      // DictStar is still created and noted, so callers get an object rather than null.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictStar(), source);
      return instance;
    }
    /// <summary>
    /// Writes a DictSystemPushMessage as fields 1 to 7: SPMId and MsgType as varint ints, then
    /// MsgName, MsgText, Days, Time and StaticName as length-prefixed strings. A member equal to
    /// its default (0, null or empty) is left out entirely. A reader therefore sees it as absent
    /// and keeps whatever that member already held.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictSystemPushMessage instance, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted. A subclass instance throws through
      // ThrowUnexpectedSubtype, because this field layout has no place for members a subclass
      // adds.
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictSystemPushMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictSystemPushMessage), instance.GetType());
      {
        int val = instance.SPMId;
        // Zero is skipped. Otherwise the header for field 1 with varint wire type is the single
        // byte (1 << 3) | 0 = 0x08, followed by the value as a varint; for example, 300 becomes
        // 0xAC 0x02.
        if(val != 0)
        {
          // The header must be written first, because WriteInt32 encodes according to the wire
          // type that the header has just set.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.MsgType;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        string val = instance.MsgName;
        // Both null and empty strings are omitted, so after a round trip the two cannot be told
        // apart. The reader receives no field for either.
        if (val != null && val != "")
        {
          // The String wire type is length-delimited. For field 3 the tag byte is (3 << 3) | 2 =
          // 0x1A, followed by the UTF-8 byte count as a varint and then the bytes, so "ab" becomes
          // 1A 02 61 62.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.MsgText;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.Days;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.Time;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.StaticName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      // Emits, after the known fields, the unknown fields that the Read default case stored on
      // this instance. Fields this layout does not recognize therefore survive a read-write cycle.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the matching Write: field numbers 1 and 2 fill the int members and 3 to 7 fill the
    /// string members. Any other number goes to extension data, and the reader handles null, empty
    /// and duplicate input the same way as the DictStar reader.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictSystemPushMessage Read(global::Com.Cyvenex.H1.Communication.DictSystemPushMessage instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        // This one local is shared by all string cases in an iteration and holds each ReadString
        // result until it has been checked.
        string value;
        switch (fieldNumber) {
          case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
            instance.SPMId = source.ReadInt32();
            continue;
          case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
            instance.MsgType = source.ReadInt32();
            continue;
          case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
            value = source.ReadString();
            // A null from ReadString is never stored, so it cannot clear a member that already
            // holds a value.
            if (value != null) instance.MsgName = value;
            continue;
          case 4:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
            value = source.ReadString();
            if (value != null) instance.MsgText = value;
            continue;
          case 5:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
            value = source.ReadString();
            if (value != null) instance.Days = value;
            continue;
          case 6:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
            value = source.ReadString();
            if (value != null) instance.Time = value;
            continue;
          case 7:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
            value = source.ReadString();
            if (value != null) instance.StaticName = value;
            continue;
          default:
            {
              if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
              source.AppendExtensionData(instance);
            }
            break;
        }
      }
      // With no fields and no instance passed in, a default object is still returned, so callers
      // never receive null.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictSystemPushMessage(), source);
      return instance;
    }
    /// <summary>
    /// Writes a DictTask in field order 1 to 8: TaskId, TTId, TaskName, IsVIPTask, OrderNum,
    /// PreTaskId, LimitPlayerlevel and TaskDesc. IsVIPTask is a string member, so it takes the
    /// length-delimited path and is dropped when null or empty.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictTask instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictTask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictTask), instance.GetType());
      {
        int val = instance.TaskId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.TTId;
        // A negative value is not zero and is written. Under the standard protobuf int32 varint
        // encoding it is sign-extended to 64 bits, so it takes ten bytes.
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        string val = instance.TaskName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.IsVIPTask;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        int val = instance.OrderNum;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.PreTaskId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.LimitPlayerlevel;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        string val = instance.TaskDesc;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      // Unknown fields captured on read are appended after field 8, whatever field numbers they
      // carry.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictTask with the same number-to-member mapping as the Write above: ints at 1, 2, 5,
    /// 6 and 7, and strings at 3, 4 and 8.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictTask Read(global::Com.Cyvenex.H1.Communication.DictTask instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      // A header of 0 ends the message. The string local below is redeclared on each pass and used
      // only by cases 3, 4 and 8.
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        string value;
        switch (fieldNumber) {
          case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            instance.TaskId = source.ReadInt32();
            continue;
          case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            instance.TTId = source.ReadInt32();
            continue;
          case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            value = source.ReadString();
            if (value != null) instance.TaskName = value;
            continue;
          case 4:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            value = source.ReadString();
            if (value != null) instance.IsVIPTask = value;
            continue;
          case 5:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            instance.OrderNum = source.ReadInt32();
            continue;
          case 6:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            instance.PreTaskId = source.ReadInt32();
            continue;
          case 7:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            instance.LimitPlayerlevel = source.ReadInt32();
            continue;
          case 8:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
            value = source.ReadString();
            if (value != null) instance.TaskDesc = value;
            continue;
          default:
            {
              if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
              source.AppendExtensionData(instance);
            }
            break;
        }
      }
      // Returns a default DictTask for an empty message when no instance was passed in.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTask(), source);
      return instance;
    }
    /// <summary>
    /// Writes a DictTaskReward as fields 1 to 8: six int members (TRId, TaskId, TTarId, ClassId,
    /// ObjId, PropId), then ValNum as a 32-bit float and ValType as a string.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictTaskReward instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictTaskReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictTaskReward), instance.GetType());
      {
        int val = instance.TRId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.TaskId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.TTarId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.ClassId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.ObjId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.PropId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        float val = instance.ValNum;
        // In the float test, -0f compares equal to 0f, so negative zero is omitted as well. NaN
        // compares unequal to zero, so it is written.
        if(val != 0f)
        {
          // Fixed32 stores the float as four little-endian bytes with no varint. The tag for field
          // 7 is (7 << 3) | 5 = 0x3D, so 1.5f is written as 3D 00 00 C0 3F.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
      }
      {
        string val = instance.ValType;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Uses the same loop as the other readers. Field 7 is read with ReadSingle to match the
    /// Fixed32 float that Write emits, and every other known field is an int except ValType at 8.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictTaskReward Read(global::Com.Cyvenex.H1.Communication.DictTaskReward instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            instance.TRId = source.ReadInt32();
            continue;
          case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            instance.TaskId = source.ReadInt32();
            continue;
          case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            instance.TTarId = source.ReadInt32();
            continue;
          case 4:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            instance.ClassId = source.ReadInt32();
            continue;
          case 5:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            instance.ObjId = source.ReadInt32();
            continue;
          case 6:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            instance.PropId = source.ReadInt32();
            continue;
          case 7:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            instance.ValNum = source.ReadSingle();
            continue;
          case 8:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
            {
              // Here the string local is scoped to this case block rather than shared across cases
              // as in the DictTask reader; a null read still leaves ValType unchanged.
              string value = source.ReadString();
              if (value != null) instance.ValType = value;
            }
            continue;
          default:
            {
              if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
              source.AppendExtensionData(instance);
            }
            break;
        }
      }
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskReward(), source);
      return instance;
    }
    /// <summary>
    /// Shares member names with DictTaskReward but numbers them differently: TTarId is field 1 here
    /// and field 3 there. ValNum here is an int written as a varint at field 6, not a float, so
    /// bytes written for one type do not decode as the other.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictTaskTarget instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictTaskTarget)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictTaskTarget), instance.GetType());
      {
        int val = instance.TTarId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.TaskId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.ClassId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.ObjId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        int val = instance.PropId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        // ValNum is an int in this type, so the zero test and varint path apply. Changing its type
        // would also require changing the wire type here and the ReadInt32 in the Read below, so
        // the two stay in step.
        int val = instance.ValNum;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        string val = instance.ValType;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      // Replays stored unknown fields after field 7.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a DictTaskTarget: fields 1 to 6 are ints, with ValNum at 6 read by ReadInt32 to match
    /// the varint written above, and field 7 is the ValType string.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictTaskTarget Read(global::Com.Cyvenex.H1.Communication.DictTaskTarget instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
            instance.TTarId = source.ReadInt32();
            continue;
          case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
            instance.TaskId = source.ReadInt32();
            continue;
          case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
            instance.ClassId = source.ReadInt32();
            continue;
          case 4:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
            instance.ObjId = source.ReadInt32();
            continue;
          case 5:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
            instance.PropId = source.ReadInt32();
            continue;
          case 6:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
            instance.ValNum = source.ReadInt32();
            continue;
          case 7:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
            {
              string value = source.ReadString();
              if (value != null) instance.ValType = value;
            }
            continue;
          default:
            {
              if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
              source.AppendExtensionData(instance);
            }
            break;
        }
      }
      // Returns a default DictTaskTarget for an empty message when no instance was passed in.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskTarget(), source);
      return instance;
    }
    /// <summary>
    /// Writes TTId as field 1 and the TTName and StaticName strings as fields 2 and 3, skipping
    /// zero, null and empty values, and then appends stored unknown fields.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictTaskType instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictTaskType)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictTaskType), instance.GetType());
      {
        int val = instance.TTId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        string val = instance.TTName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.StaticName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 into TTId and fields 2 and 3 into TTName and StaticName, ignoring null
    /// strings. Any other number goes to extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictTaskType Read(global::Com.Cyvenex.H1.Communication.DictTaskType instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskType(), source);
            instance.TTId = source.ReadInt32();
            continue;
          case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskType(), source);
            {
              string value = source.ReadString();
              if (value != null) instance.TTName = value;
            }
            continue;
          case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskType(), source);
            {
              string value = source.ReadString();
              if (value != null) instance.StaticName = value;
            }
            continue;
          default:
            {
              if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskType(), source);
              source.AppendExtensionData(instance);
            }
            break;
        }
      }
      // Creates a default DictTaskType when the message is empty and no instance was passed in.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictTaskType(), source);
      return instance;
    }
    /// <summary>
    /// Writes DictUnionApply with the same three-field layout as DictTaskType: the int UAId at 1,
    /// ApplyName at 2 and StaticName at 3.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictUnionApply instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUnionApply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUnionApply), instance.GetType());
      {
        int val = instance.UAId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        string val = instance.ApplyName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.StaticName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads UAId, ApplyName and StaticName from fields 1 to 3. A passed-in instance is updated in
    /// place, and any field missing from the stream keeps its earlier value.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictUnionApply Read(global::Com.Cyvenex.H1.Communication.DictUnionApply instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictUnionApply(), source);
            instance.UAId = source.ReadInt32();
            continue;
          case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictUnionApply(), source);
            {
              string value = source.ReadString();
              if (value != null) instance.ApplyName = value;
            }
            continue;
          case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictUnionApply(), source);
            {
              string value = source.ReadString();
              if (value != null) instance.StaticName = value;
            }
            continue;
          default:
            {
              if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictUnionApply(), source);
              source.AppendExtensionData(instance);
            }
            break;
        }
      }
      // Returns a default DictUnionApply for an empty message when no instance was passed in.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Com.Cyvenex.H1.Communication.DictUnionApply(), source);
      return instance;
    }
    /// <summary>
    /// Writes DictUnionManager as UMId at field 1 and the ManagerName and StaticName strings at 2
    /// and 3, with the same omission of zero, null and empty values and the same exact-type check
    /// as the other writers.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictUnionManager instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUnionManager)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUnionManager), instance.GetType());
      {
        int val = instance.UMId;
        if(val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
      }
      {
        string val = instance.ManagerName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      {
        string val = instance.StaticName;
        if (val != null && val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
      }
      // Placed last, so captured unknown fields follow the known ones. The Read methods above
      // accept fields in any order, so this placement does not change what they decode.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  
}

#pragma warning restore 1591
#pragma warning restore CS1591, CS0612
