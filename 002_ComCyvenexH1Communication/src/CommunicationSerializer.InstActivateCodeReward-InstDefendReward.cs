/*
 * Converts seven message types to and from the protobuf wire format through static Write and Read
 * overloads on one shared serializer model, split across partial declarations of the class. Each
 * Write first rejects any instance whose runtime type is not exactly the declared type. It then
 * writes the fields in ascending field-number order, leaving out zero numbers and null or empty
 * strings, and finally re-emits any unknown fields kept from an earlier read. Each Read loops over
 * field headers in whatever order they arrive, and it creates the target object on first use when
 * the caller passes null. It assigns each recognised field and stores unrecognised ones as
 * extension data. Field numbers are fixed per type and must match between a type's Write and Read,
 * so a change on one side needs the same change on the other.
 */
namespace Com.Cyvenex.H1.Communication {
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills an InstActivateCodeReward from the reader and returns it. If the caller passes an
    /// existing instance, values from the stream are merged into it: only fields present on the
    /// wire are assigned, so any property the sender left at its default keeps the value it already
    /// had. With a null argument, a new object is built, and it is returned even when the stream
    /// holds no fields at all.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstActivateCodeReward Read(global::Com.Cyvenex.H1.Communication.InstActivateCodeReward instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 once the current message has no more fields, which ends the
      // loop. Any positive number selects a case below, including numbers this type does not know.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
          // Every case repeats the same lazy creation, so the object exists before its first
          // property is assigned, whichever field arrives first. The new object is registered with
          // the reader straight away, before any of its fields are filled.
          case 1:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // A field that appears more than once is assigned each time, so the last occurrence in
            // the stream wins.
            instance.ACRId = source.ReadInt64();
            break;
          case 2:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.ACTId = source.ReadInt64();
            break;
          case 3:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Fields 3 to 6 are read as 32-bit integers, while fields 1 and 2 are read as 64-bit
            // ones. A sender must use the same widths, or values are read back differently.
            instance.ClassId = source.ReadInt32();
            break;
          case 4:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.ObjId = source.ReadInt32();
            break;
          case 5:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PropId = source.ReadInt32();
            break;
          case 6:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.ValNum = source.ReadInt32();
            break;
          case 7:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // A null result leaves ValType as it was, so a merged instance keeps its earlier text
            // rather than losing it.
            string t = source.ReadString();
            if (t != null)
              instance.ValType = t;
            break;
          case 8:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Version is field 8 in this type but field 7 in InstActivateCodeType. The numbers are
            // per type and cannot be shared between them.
            string v = source.ReadString();
            if (v != null)
              instance.Version = v;
            break;
          // An unknown field number does not fail the read. Its raw data is stored on the instance
          // as extension data so that a later Write can emit it again unchanged.
          default:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            source.AppendExtensionData(instance);
            break;
        }
      // This covers a message with no fields, such as a zero-length payload. The caller still
      // receives a new, default-valued object rather than null.
      if (instance == null) {
        var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeReward();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        instance = obj;
      }
      return instance;
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the known fields of an InstActivateCodeType in ascending field-number order, from 1
    /// (ACTId) to 7 (Version), and then appends any extension data. The instance must not be null,
    /// because its GetType call runs first.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.InstActivateCodeType instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted. An instance of a derived class is rejected before any
      // bytes reach the writer, so a partial message is never produced for it.
      if ((object)instance.GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.InstActivateCodeType)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstActivateCodeType), instance.GetType());
      {
        long val = instance.ACTId;
        // Zero is treated as absent and not written. For example, ACTId = 300 produces the header
        // byte 0x08 (field 1, varint) followed by 0xAC 0x02, while ACTId = 0 produces nothing. A
        // reader then sees the field as missing.
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        int val = instance.PlatformId;
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // A negative int32 is sign-extended and written as a 10-byte varint under standard
            // protobuf encoding. For example, PlatformId = -1 takes 11 bytes including its header.
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        string val = instance.CodeName;
        // Both null and "" leave field 3 out of the output. After a round trip, a reader cannot
        // tell the two apart, and the property keeps whatever value the reading side already had.
        if (val == null) {
        }
        else if (val != "") {
          {
            // A length-delimited string header for field 3 is the byte 0x1A. For example, CodeName
            // = "abc" is written as 0x1A 0x03 followed by the three UTF-8 bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
          }
        }
        else {
        }
      }
      {
        int val = instance.CodeNum;
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.StartTime;
        // StartTime and EndTime use the same zero-skipping rule. A value of 0 is indistinguishable
        // from an unset time once the message has been read back.
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.EndTime;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        string val = instance.Version;
        if (val == null) {
        }
        else if (val != "") {
          {
            // The header for field 7 with a string wire type is the byte 0x3A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
          }
        }
        else {
        }
      }
      // Extension data is written after all the known fields, so unknown fields captured by Read
      // reach the output even though this type does not model them.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads an InstActivateCodeType using the same field numbers that its Write uses: 1 ACTId, 2
    /// PlatformId, 3 CodeName, 4 CodeNum, 5 StartTime, 6 EndTime and 7 Version. A passed-in
    /// instance is updated in place and returned.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstActivateCodeType Read(global::Com.Cyvenex.H1.Communication.InstActivateCodeType instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // Fields can arrive in any order, and the switch does not depend on the ascending order that
      // Write produces.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
          case 1:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.ACTId = source.ReadInt64();
            break;
          case 2:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PlatformId = source.ReadInt32();
            break;
          case 3:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // A null string does not overwrite CodeName, so an instance passed in by the caller
            // keeps its earlier name.
            string t = source.ReadString();
            if (t != null)
              instance.CodeName = t;
            break;
          case 4:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.CodeNum = source.ReadInt32();
            break;
          case 5:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // StartTime and EndTime are read as 64-bit integers, matching the WriteInt64 calls
            // used for fields 5 and 6.
            instance.StartTime = source.ReadInt64();
            break;
          case 6:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.EndTime = source.ReadInt64();
            break;
          case 7:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            string v = source.ReadString();
            if (v != null)
              instance.Version = v;
            break;
          default:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Unknown fields are kept on the instance rather than dropped, which lets data from a
            // newer sender survive a read followed by a write.
            source.AppendExtensionData(instance);
            break;
        }
      // If the loop never ran and the caller passed null, a fresh default object is created and
      // registered here, so this method does not return null.
      if (instance == null) {
        var obj = new global::Com.Cyvenex.H1.Communication.InstActivateCodeType();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        instance = obj;
      }
      return instance;
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an InstAttackDeadHeroRecord: three 64-bit ids in fields 1 to 3, an int32 HeroId in
    /// field 4, two floats in fields 5 and 6, and Version as a string in field 7. The instance must
    /// be non-null and of exactly this type.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object)instance.GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord), instance.GetType());
      {
        long val = instance.ADRId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.PId;
        // PId and PLId are written as separate fields 2 and 3. Each is left out on its own
        // whenever its value is 0.
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.PLId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        int val = instance.HeroId;
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        float val = instance.CurrentHp;
        // The test uses float equality, so both 0.0f and -0.0f are skipped, and NaN, which never
        // compares equal to 0, is written. After a round trip, a stored -0.0f therefore reads back
        // as the receiver's existing value.
        if (val != default(float)) {
          {
            // Floats use the Fixed32 wire type, which always takes 4 bytes. For example, CurrentHp
            // = 1.0f is written as header 0x2D followed by 00 00 80 3F in little-endian order.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
          }
        }
        else {
        }
      }
      {
        float val = instance.CurrentMp;
        if (val != default(float)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
          }
        }
        else {
        }
      }
      {
        string val = instance.Version;
        if (val == null) {
        }
        else if (val != "") {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
          }
        }
        else {
        }
      }
      // Unknown fields captured when this record was read are emitted after Version.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads an InstAttackDeadHeroRecord with the field numbering used by its Write. A field
    /// missing from the stream leaves the existing property value untouched.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord Read(global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
          case 1:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.ADRId = source.ReadInt64();
            break;
          case 2:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PId = source.ReadInt64();
            break;
          case 3:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PLId = source.ReadInt64();
            break;
          case 4:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.HeroId = source.ReadInt32();
            break;
          case 5:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Fields 5 and 6 are decoded as 32-bit floats, matching the Fixed32 values written for
            // CurrentHp and CurrentMp.
            instance.CurrentHp = source.ReadSingle();
            break;
          case 6:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.CurrentMp = source.ReadSingle();
            break;
          case 7:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            string t = source.ReadString();
            if (t != null)
              instance.Version = t;
            break;
          default:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Field numbers above 7 reach this branch and are kept as extension data on the
            // record.
            source.AppendExtensionData(instance);
            break;
        }
      // An empty message still yields a new record with default values.
      if (instance == null) {
        var obj = new global::Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        instance = obj;
      }
      return instance;
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an InstDefendDetailHistory: six numeric fields in 1 to 7 followed by Version as field
    /// 8, then extension data. The same exact-type rule applies, and a null instance cannot be
    /// written.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object)instance.GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory), instance.GetType());
      {
        // DDHId is field 1, and DHId follows as field 2. In InstDefendHistory the DHId value is
        // field 1 instead, so numbers must be checked per type and not assumed from the property
        // name.
        long val = instance.DDHId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.DHId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        int val = instance.FightState;
        // FightState is an int32 here and also in InstDefendHistory, where it uses field 8 instead
        // of 3.
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.AttackTime;
        // AttackTime is written as a 64-bit varint and omitted when it is 0.
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.FRId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.PMId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.PId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        string val = instance.Version;
        if (val == null) {
        }
        else if (val != "") {
          {
            // The header for field 8 with a string wire type is the byte 0x42.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
          }
        }
        else {
        }
      }
      // Extension data goes last, after Version.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads an InstDefendDetailHistory. Fields 1, 2 and 4 to 7 are read as 64-bit integers, field
    /// 3 as a 32-bit integer, and field 8 as a string, mirroring Write.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory Read(global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
          case 1:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.DDHId = source.ReadInt64();
            break;
          case 2:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.DHId = source.ReadInt64();
            break;
          case 3:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // FightState is read as an int32. A value above the int32 range that arrived on the
            // wire would not survive in this property.
            instance.FightState = source.ReadInt32();
            break;
          case 4:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.AttackTime = source.ReadInt64();
            break;
          case 5:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.FRId = source.ReadInt64();
            break;
          case 6:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PMId = source.ReadInt64();
            break;
          case 7:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // PId is field 7 here, but it is field 2 in InstAttackDeadHeroRecord and field 3 in
            // InstDefendReward.
            instance.PId = source.ReadInt64();
            break;
          case 8:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            string t = source.ReadString();
            if (t != null)
              instance.Version = t;
            break;
          default:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Unrecognised numbers, including any above 8, are stored as extension data instead of
            // causing an error.
            source.AppendExtensionData(instance);
            break;
        }
      // This ensures a non-null result for an empty message when no instance was supplied.
      if (instance == null) {
        var obj = new global::Com.Cyvenex.H1.Communication.InstDefendDetailHistory();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        instance = obj;
      }
      return instance;
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an InstDefendHistory across fields 1 to 9, with Version last, and then appends
    /// extension data. The instance must be non-null and exactly this type.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.InstDefendHistory instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object)instance.GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.InstDefendHistory)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstDefendHistory), instance.GetType());
      {
        // DHId is field 1 in this type. A reader expecting the DHId number used by
        // InstDefendDetailHistory or InstDefendReward would decode this field differently.
        long val = instance.DHId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.PLId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.AttackerId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.PMId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        // MId is written as an int32, whereas the neighbouring PMId is an int64. Each width must
        // match the ReadInt32 or ReadInt64 call for the same field number.
        int val = instance.MId;
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.LastAttackTime;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        int val = instance.State;
        // State and FightState are separate int32 fields, 7 and 8. Either one is left out on its
        // own when it is 0.
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        int val = instance.FightState;
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        string val = instance.Version;
        if (val == null) {
        }
        else if (val != "") {
          {
            // The header for field 9 with a string wire type is the byte 0x4A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
          }
        }
        else {
        }
      }
      // Unknown fields captured by Read are appended after all nine known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads an InstDefendHistory. Each known number from 1 to 9 maps to the property that Write
    /// uses for it, and any value missing from the stream keeps the instance's existing value.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstDefendHistory Read(global::Com.Cyvenex.H1.Communication.InstDefendHistory instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
          case 1:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.DHId = source.ReadInt64();
            break;
          case 2:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PLId = source.ReadInt64();
            break;
          case 3:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.AttackerId = source.ReadInt64();
            break;
          case 4:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PMId = source.ReadInt64();
            break;
          case 5:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.MId = source.ReadInt32();
            break;
          case 6:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.LastAttackTime = source.ReadInt64();
            break;
          case 7:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // State is read as an int32. If a message repeats field 7, the last value read is the
            // one kept.
            instance.State = source.ReadInt32();
            break;
          case 8:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.FightState = source.ReadInt32();
            break;
          case 9:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            string t = source.ReadString();
            if (t != null)
              instance.Version = t;
            break;
          default:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Unknown field data is preserved on the instance for the next Write.
            source.AppendExtensionData(instance);
            break;
        }
      // The caller receives a new object even when the stream contained no fields.
      if (instance == null) {
        var obj = new global::Com.Cyvenex.H1.Communication.InstDefendHistory();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        instance = obj;
      }
      return instance;
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an InstDefendReward: three 64-bit ids in fields 1 to 3, the int32 RewardState in
    /// field 4, and Version as a string in field 5, then extension data. The instance must be
    /// non-null and of exactly this type.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.InstDefendReward instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object)instance.GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.InstDefendReward)) ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.InstDefendReward), instance.GetType());
      {
        long val = instance.DRId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.DHId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        long val = instance.PId;
        if (val != default(long)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
          }
        }
        else {
        }
      }
      {
        int val = instance.RewardState;
        // A RewardState of 0 is not written, so a reader cannot tell 0 from absent and keeps its
        // own current value for this field.
        if (val != default(int)) {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        }
        else {
        }
      }
      {
        string val = instance.Version;
        if (val == null) {
        }
        else if (val != "") {
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
          }
        }
        else {
        }
      }
      // Extension data is emitted after Version.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads an InstDefendReward using the numbering from its Write. An instance passed in by the
    /// caller is merged into, and a null one is replaced by a newly created object.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.InstDefendReward Read(global::Com.Cyvenex.H1.Communication.InstDefendReward instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
          case 1:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.DRId = source.ReadInt64();
            break;
          case 2:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.DHId = source.ReadInt64();
            break;
          case 3:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            instance.PId = source.ReadInt64();
            break;
          case 4:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // RewardState is decoded as an int32, matching the WriteInt32 call for field 4.
            instance.RewardState = source.ReadInt32();
            break;
          case 5:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            string t = source.ReadString();
            if (t != null)
              instance.Version = t;
            break;
          default:
            if (instance == null) {
              var obj = new global::Com.Cyvenex.H1.Communication.InstDefendReward();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
              instance = obj;
            }
            // Numbers other than 1 to 5 are kept as extension data rather than failing the read.
            source.AppendExtensionData(instance);
            break;
        }
      // An empty message produces a default InstDefendReward instead of null.
      if (instance == null) {
        var obj = new global::Com.Cyvenex.H1.Communication.InstDefendReward();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        instance = obj;
      }
      return instance;
    }
  }
}
