/*
 * Converts five skill-related dictionary types to and from the protobuf wire format with
 * protobuf-net's ProtoReader and ProtoWriter, as part of the partial CommunicationSerializer type
 * model. Each Write method rejects subclasses, emits only properties that differ from their type
 * default in ascending field-number order, and then appends any stored extension data. Each Read
 * method loops over field headers until the reader returns zero, creates its target lazily, routes
 * unknown field numbers into extension data and returns a non-null instance. A Write and the Read
 * for the same type must agree on every field number and wire type, or values land in the wrong
 * property or fail to decode.
 */
namespace Com.Cyvenex.H1.Communication
{
  using pb = global::ProtoBuf;
  using pbc = global::ProtoBuf.Meta;
  public sealed partial class CommunicationSerializer : pbc::TypeModel
  {
    /// <summary>
    /// Fills a DictHeroSkillLevel from the reader. When the caller passes an existing instance,
    /// fields found in the stream overwrite its properties and absent fields keep their current
    /// values, so the call also merges. When the caller passes null, the object is created on the
    /// first field or, if no field arrives, after the loop.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel instance, pb::ProtoReader source)
    {
      // Holds the field number from the current header; it is reused on every pass of the loop.
      int field;
      // ReadFieldHeader returns the next field number, or zero at the end of the current message,
      // which ends the loop. A field that appears twice is simply assigned twice and the last
      // value wins: HSLId sent as 3 and then 7 ends as 7.
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            {
              // The null check sits in every case so the object is created on the first field,
              // whatever its number, and only once. NoteObject registers the new object with the
              // reader before any of its properties are set.
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // ReadInt32 decodes the Variant-encoded integer for field 1; the other integer cases
              // work the same way with their own field numbers.
              instance.HSLId = source.ReadInt32();
            }
          break;
          case 2:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.HSId = source.ReadInt32();
            }
          break;
          case 3:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.Level = source.ReadInt32();
            }
          break;
          case 4:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // ReadString yields the length-prefixed text for field 4; the null test below keeps
              // the existing LevelDesc instead of replacing it with null.
              string x = source.ReadString();
              if(x != null) instance.LevelDesc = x;
            }
          break;
          case 5:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // MustHitLevel and CostGold in the next case are plain Int32 reads like fields 1 to
              // 3.
              instance.MustHitLevel = source.ReadInt32();
            }
          break;
          case 6:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.CostGold = source.ReadInt32();
            }
          break;
          // Any field number not handled above, such as a field 7, lands here and is not dropped.
          default:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // The unknown field's raw data is stored as extension data on the instance, so a
              // later write through the model can emit it again.
              source.AppendExtensionData(instance);
            }
          break;
        }
      }

      // An empty message never enters the switch. Creating the object here keeps the result
      // non-null, so the caller gets a DictHeroSkillLevel with default values rather than null.
      if(instance == null)
      {
        instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillLevel();
        pb::ProtoReader.NoteObject(instance, source);
      }

      return instance;
    }
    /// <summary>
    /// Serializes a DictHeroSkillProjectile as fields 1 to 12 in order. The instance must not be
    /// null, because GetType on the first line would throw NullReferenceException before anything
    /// is written.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile instance, pb::ProtoWriter dest)
    {
      // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw,
      // because this method writes only these declared fields and any extra state on the subclass
      // would otherwise be lost.
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile))  pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile), instance.GetType());

      // num is shared by every Int32 field; each test assigns it just before comparing it, so no
      // value carries over from one field to the next.
      int num;
      // Zero is the default, so a zero HSPId is not written at all. On read, the missing field
      // leaves the property at whatever a new instance starts with. The header for field 1 as
      // Variant is (1 << 3) | 0 = 8, which is one byte. A negative Int32 is sign-extended in
      // Variant form and costs ten bytes.
      if((num = instance.HSPId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      // Floats go out as Fixed32, which is four bytes plus the header. For field 2 the header is
      // (2 << 3) | 5 = 21.
      float flt;
      // The != test against 0f also skips -0.0f, because it compares equal to 0f. NaN is unequal
      // to everything, so it is always written.
      if((flt = instance.Speed) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      // CollideRadius follows the same float rule at field 3; flt is reassigned before each
      // comparison, just like num.
      if((flt = instance.CollideRadius) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      // CollideNum is an Int32 and therefore uses Variant, unlike the Fixed32 float fields around
      // it.
      if((num = instance.CollideNum) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      // The default-position pair, fields 5 and 6, and the target pair, fields 7 and 8, are all
      // floats. A coordinate of exactly 0 is omitted and is read back as the instance's starting
      // value.
      if((flt = instance.ProjectileDefaultX) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      if((flt = instance.ProjectileDefaultY) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      if((flt = instance.TargetX) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      if((flt = instance.TargetY) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      // Fields 9 to 11 are Int32 ids written as Variant; a zero id is left out.
      if((num = instance.PTId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.PCId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.HSRId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(11, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      // The header for field 12 is (12 << 3) | 5 = 101, which still fits in one byte. Headers stay
      // single-byte up to field 15.
      if((flt = instance.CollideExportAddition) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(12, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      // Extension data captured by Read's default case is written after all known fields. Unknown
      // fields therefore survive a read-then-write round trip, although they now follow field 12
      // whatever their original position.
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reverses the Write above, with matching field numbers and reader calls. For example, case 2
    /// reads Speed with ReadSingle because Write emits it as Fixed32. Changing the number or type
    /// on one side without the other breaks decoding of that field.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile instance, pb::ProtoReader source)
    {
      int field;
      // The loop runs until ReadFieldHeader returns zero; fields may arrive in any order, and each
      // one is assigned when it is met.
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            {
              // Lazy creation, as in every case: a caller-supplied instance is filled in place,
              // and a null one is replaced by a new object that is noted with the reader.
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.HSPId = source.ReadInt32();
            }
          break;
          case 2:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // ReadSingle consumes exactly four bytes, matching the Fixed32 write of field 2.
              instance.Speed = source.ReadSingle();
            }
          break;
          case 3:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.CollideRadius = source.ReadSingle();
            }
          break;
          case 4:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // CollideNum is read as Int32 because it was written as Variant, although it sits
              // between float fields.
              instance.CollideNum = source.ReadInt32();
            }
          break;
          case 5:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.ProjectileDefaultX = source.ReadSingle();
            }
          break;
          case 6:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.ProjectileDefaultY = source.ReadSingle();
            }
          break;
          case 7:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.TargetX = source.ReadSingle();
            }
          break;
          case 8:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.TargetY = source.ReadSingle();
            }
          break;
          case 9:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.PTId = source.ReadInt32();
            }
          break;
          case 10:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.PCId = source.ReadInt32();
            }
          break;
          case 11:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // HSRId is field 11 in this type; each type numbers its fields independently.
              instance.HSRId = source.ReadInt32();
            }
          break;
          case 12:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // CollideExportAddition is the last known field; any higher number falls through to
              // the default case.
              instance.CollideExportAddition = source.ReadSingle();
            }
          break;
          default:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // Unknown fields are kept as extension data, so the Write above can append them
              // again.
              source.AppendExtensionData(instance);
            }
          break;
        }
      }

      // The result is non-null even when the stream held no fields at all.
      if(instance == null)
      {
        instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillProjectile();
        pb::ProtoReader.NoteObject(instance, source);
      }

      return instance;
    }
    /// <summary>
    /// Serializes a DictHeroSkillRelease as fields 1 to 18. It mixes Variant ints and bools,
    /// Fixed32 floats and length-prefixed strings, and omits each one that holds its default.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease instance, pb::ProtoWriter dest)
    {
      // Rejects subclasses exactly as the other Write methods do.
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease))  pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease), instance.GetType());

      int num;
      if((num = instance.HSRId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.HSId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      float flt;
      // ReleaseTime is a float written as Fixed32 at field 3 and omitted when it is 0 or -0.0f.
      if((flt = instance.ReleaseTime) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      if((num = instance.NeedSkillLevel) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.SelfSOId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.TargetSOId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      // bol is used only for IsBreak. A false value is the default and is omitted, and true is
      // written as a Variant of 1.
      bool bol;
      if((bol = instance.IsBreak) != default(bool))
      {
        pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteBoolean(bol, dest);
      }

      // Fields 8 to 11 are Int32 ids, and a zero id is omitted.
      if((num = instance.ProjectileARId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.TerrainARId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.BeHitARId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.SBALId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(11, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      // BuffHitPercent, field 12, is a float, while BuffHitPercentCorrect, field 13, is an Int32;
      // the two use different wire types even though their names are close.
      if((flt = instance.BuffHitPercent) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(12, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      if((num = instance.BuffHitPercentCorrect) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(13, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((flt = instance.EffectDistance) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(14, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      if((flt = instance.EffectRange) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(15, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      // Fields 16 and above need a two-byte header: (16 << 3) | 5 = 128 is more than 127, so the
      // varint spills into a second byte.
      if((flt = instance.BoomRadius) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(16, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      string str;
      // Strings are skipped when null or empty; C# string != compares contents, not references. A
      // reader therefore cannot tell a null string from an empty one, and both come back as the
      // new instance's starting value. A written string becomes the header (17 << 3) | 2 = 138 as
      // two bytes, then a length varint, then the UTF-8 bytes.
      if(null != (str = instance.BeHitAudio) && "" != str)
      {
        pb::ProtoWriter.WriteFieldHeader(17, pb::WireType.String, dest);
        pb::ProtoWriter.WriteString(str, dest);
      }

      // AttackAudio follows the same null-or-empty rule at field 18, whose header is (18 << 3) | 2
      // = 146.
      if(null != (str = instance.AttackAudio) && "" != str)
      {
        pb::ProtoWriter.WriteFieldHeader(18, pb::WireType.String, dest);
        pb::ProtoWriter.WriteString(str, dest);
      }

      // Trailing extension data is written last, as for the other types.
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a DictHeroSkillRelease. Its cases match the Write above one for one, including
    /// ReadBoolean for field 7 and ReadString for fields 17 and 18.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease instance, pb::ProtoReader source)
    {
      int field;
      // Stops when the reader reports zero at the end of the message.
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.HSRId = source.ReadInt32();
            }
          break;
          case 2:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.HSId = source.ReadInt32();
            }
          break;
          case 3:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // ReleaseTime is read as a four-byte float to match its Fixed32 write.
              instance.ReleaseTime = source.ReadSingle();
            }
          break;
          case 4:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.NeedSkillLevel = source.ReadInt32();
            }
          break;
          case 5:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.SelfSOId = source.ReadInt32();
            }
          break;
          case 6:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.TargetSOId = source.ReadInt32();
            }
          break;
          case 7:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // IsBreak is assigned only when field 7 is present. Because Write omits false, a
              // missing field leaves the value the instance already had, which for a
              // caller-supplied instance may be true.
              instance.IsBreak = source.ReadBoolean();
            }
          break;
          case 8:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.ProjectileARId = source.ReadInt32();
            }
          break;
          case 9:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.TerrainARId = source.ReadInt32();
            }
          break;
          case 10:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.BeHitARId = source.ReadInt32();
            }
          break;
          case 11:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.SBALId = source.ReadInt32();
            }
          break;
          case 12:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // BuffHitPercent is read with ReadSingle and BuffHitPercentCorrect with ReadInt32,
              // matching their different wire types.
              instance.BuffHitPercent = source.ReadSingle();
            }
          break;
          case 13:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.BuffHitPercentCorrect = source.ReadInt32();
            }
          break;
          case 14:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.EffectDistance = source.ReadSingle();
            }
          break;
          case 15:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.EffectRange = source.ReadSingle();
            }
          break;
          case 16:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // BoomRadius is field 16, the first field whose header needs two bytes on the wire;
              // ReadFieldHeader decodes it like any other.
              instance.BoomRadius = source.ReadSingle();
            }
          break;
          case 17:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // A null from ReadString keeps the existing BeHitAudio rather than clearing it.
              string x = source.ReadString();
              if(x != null) instance.BeHitAudio = x;
            }
          break;
          case 18:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // The same null guard applies to AttackAudio.
              string x = source.ReadString();
              if(x != null) instance.AttackAudio = x;
            }
          break;
          default:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // Field numbers above 18, or any other unhandled number, are stored as extension
              // data.
              source.AppendExtensionData(instance);
            }
          break;
        }
      }

      // An empty message still produces a new, noted DictHeroSkillRelease.
      if(instance == null)
      {
        instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillRelease();
        pb::ProtoReader.NoteObject(instance, source);
      }

      return instance;
    }
    /// <summary>
    /// Serializes a DictHeroSkillSelectTarget as fields 1 to 8. Field numbering is independent for
    /// each type: ValType is field 6 here but field 5 in DictHeroSkillTriger, and HSRId is field 2
    /// here, field 1 in DictHeroSkillRelease and field 11 in DictHeroSkillProjectile.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget instance, pb::ProtoWriter dest)
    {
      // Exact-type check; a subclass instance throws before anything is written.
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget))  pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget), instance.GetType());

      int num;
      if((num = instance.HSSTId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.HSRId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.STId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.SSTId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      float flt;
      // SelectNum is a float and goes out as Fixed32, while TargetNum at field 8 is an Int32 sent
      // as Variant.
      if((flt = instance.SelectNum) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      string str;
      // An empty or null ValType is omitted, so it reads back as the instance's starting value.
      if(null != (str = instance.ValType) && "" != str)
      {
        pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.String, dest);
        pb::ProtoWriter.WriteString(str, dest);
      }

      bool bol;
      // IsMaster is written only when true.
      if((bol = instance.IsMaster) != default(bool))
      {
        pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteBoolean(bol, dest);
      }

      if((num = instance.TargetNum) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      // Unknown fields kept from an earlier read are appended after field 8.
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a DictHeroSkillSelectTarget, merging into the caller's instance when one is given.
    /// Cases 1 to 8 match the Write above.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget Read(global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget instance, pb::ProtoReader source)
    {
      int field;
      // Each header's field number selects a case; a repeated field overwrites the earlier value.
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.HSSTId = source.ReadInt32();
            }
          break;
          case 2:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.HSRId = source.ReadInt32();
            }
          break;
          case 3:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.STId = source.ReadInt32();
            }
          break;
          case 4:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.SSTId = source.ReadInt32();
            }
          break;
          case 5:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // SelectNum must be read with ReadSingle, because it was written as Fixed32. A value
              // such as 2.5 comes back exactly.
              instance.SelectNum = source.ReadSingle();
            }
          break;
          case 6:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // A null ValType from the reader leaves the property unchanged.
              string x = source.ReadString();
              if(x != null) instance.ValType = x;
            }
          break;
          case 7:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // IsMaster is set only when field 7 is present, which is only when the writer saw
              // true.
              instance.IsMaster = source.ReadBoolean();
            }
          break;
          case 8:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              instance.TargetNum = source.ReadInt32();
            }
          break;
          default:
            {
              if(instance == null)
              {
                instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
                pb::ProtoReader.NoteObject(instance, source);
              }
              // Any field number other than 1 to 8 is preserved as extension data.
              source.AppendExtensionData(instance);
            }
          break;
        }
      }

      // An empty message still produces a new, noted DictHeroSkillSelectTarget.
      if(instance == null)
      {
        instance = new global::Com.Cyvenex.H1.Communication.DictHeroSkillSelectTarget();
        pb::ProtoReader.NoteObject(instance, source);
      }

      return instance;
    }
    /// <summary>
    /// Serializes a DictHeroSkillTriger as fields 1 to 5: three Int32 ids, the float TigerNum and
    /// the string ValType, each omitted at its default, followed by any extension data.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictHeroSkillTriger instance, pb::ProtoWriter dest)
    {
      // Exact-type check, as in the other Write methods.
      if(instance.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillTriger))  pbc::TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictHeroSkillTriger), instance.GetType());

      int num;
      // HSTId, HSId and STId are written as Variant only when non-zero.
      if((num = instance.HSTId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.HSId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      if((num = instance.STId) != default(int))
      {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(num, dest);
      }

      float flt;
      // TigerNum goes out as Fixed32 at field 4, header (4 << 3) | 5 = 37, and is skipped when it
      // equals 0f.
      if((flt = instance.TigerNum) != default(float))
      {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(flt, dest);
      }

      string str;
      // ValType is field 5 here, and it is omitted when null or empty.
      if(null != (str = instance.ValType) && "" != str)
      {
        pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, dest);
        pb::ProtoWriter.WriteString(str, dest);
      }

      // Stored unknown fields are written after field 5, as in the other Write methods.
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
