/*
 * Converts several hero-related record types to and from the protocol buffer wire format inside a
 * protobuf-net TypeModel. Each Write method rejects subclasses, emits every non-default property
 * as a field header plus value in ascending field-number order, and then re-emits any unknown
 * fields kept from an earlier read. Each Read method loops over field headers, creates and
 * registers the target object when it first needs it, assigns known fields by number, and stores
 * unknown ones as extension data. Write skips default values and Read never returns null, so a
 * record whose properties are all default is written as an empty message and read back as a fresh
 * instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : TypeModel
	{
		/// <summary>
		/// Merges a DictHeroQualityFightPower message into value, or into a new instance when value
		/// is null. Fields missing from the stream keep whatever value already holds. Field 1 is
		/// HQFId, 2 is HeroId and 3 is HQId, all read as int32; field 4 is FightPower, read as a
		/// single-precision float.
		/// </summary>
		private static DictHeroQualityFightPower Read(DictHeroQualityFightPower value, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or zero or less once the message is
			// exhausted, and that ends the loop. If a field number appears twice, the later
			// assignment overwrites the earlier one.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						// The object is built only once a field is actually seen. NoteObject
						// registers it with the reader so that reference tracking points at this
						// same instance. The guard is repeated in every case because any field may
						// arrive first.
						if (value == null)
						{
							DictHeroQualityFightPower dictHeroQualityFightPower = new DictHeroQualityFightPower();
							ProtoReader.NoteObject(dictHeroQualityFightPower, source);
							value = dictHeroQualityFightPower;
						}
						value.HQFId = source.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							DictHeroQualityFightPower dictHeroQualityFightPower2 = new DictHeroQualityFightPower();
							ProtoReader.NoteObject(dictHeroQualityFightPower2, source);
							value = dictHeroQualityFightPower2;
						}
						value.HeroId = source.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							DictHeroQualityFightPower dictHeroQualityFightPower3 = new DictHeroQualityFightPower();
							ProtoReader.NoteObject(dictHeroQualityFightPower3, source);
							value = dictHeroQualityFightPower3;
						}
						value.HQId = source.ReadInt32();
						break;
					case 4:
						if (value == null)
						{
							DictHeroQualityFightPower dictHeroQualityFightPower4 = new DictHeroQualityFightPower();
							ProtoReader.NoteObject(dictHeroQualityFightPower4, source);
							value = dictHeroQualityFightPower4;
						}
						value.FightPower = source.ReadSingle();
						break;
					// Field numbers with no case here are not dropped. AppendExtensionData copies
					// the raw field into the object's extension store, and the matching Write
					// replays it, so unknown fields survive a read-then-write round trip.
					default:
						if (value == null)
						{
							DictHeroQualityFightPower dictHeroQualityFightPower5 = new DictHeroQualityFightPower();
							ProtoReader.NoteObject(dictHeroQualityFightPower5, source);
							value = dictHeroQualityFightPower5;
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			// An empty message never enters a case, so this last check makes sure a non-null,
			// registered instance is returned even for zero-length input.
			if (value == null)
			{
				DictHeroQualityFightPower dictHeroQualityFightPower6 = new DictHeroQualityFightPower();
				ProtoReader.NoteObject(dictHeroQualityFightPower6, source);
				value = dictHeroQualityFightPower6;
			}
			return value;
		}

		/// <summary>
		/// Encodes a DictHeroQualityProp. Fields 1 to 4 are int32 varints, field 5 is a float and
		/// field 6 is a length-prefixed string. The writes follow the ascending field numbers that
		/// the matching Read switches on.
		/// </summary>
		private static void Write(DictHeroQualityProp value, ProtoWriter dest)
		{
			// Only the exact type is serialized. A derived instance throws instead of being
			// written in the base shape without its extra members.
			if (value.GetType() != typeof(DictHeroQualityProp))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroQualityProp), value.GetType());
			}
			int hQPId = value.HQPId;
			// Zero is the protobuf default and is omitted to save space. On read the property is
			// then left untouched, so it keeps whatever the target held: a new instance's default,
			// or an existing object's value when merging. A negative id is still written, and as a
			// varint it takes ten bytes.
			if (hQPId != 0)
			{
				// The header packs the field number and wire type into one varint: (1 << 3) | 0
				// gives the single byte 0x08 for this field.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hQPId, dest);
			}
			int heroId = value.HeroId;
			if (heroId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(heroId, dest);
			}
			int hQId = value.HQId;
			if (hQId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hQId, dest);
			}
			int propId = value.PropId;
			if (propId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(propId, dest);
			}
			float valNum = value.ValNum;
			// In C# float comparison -0f equals 0f, so negative zero is also skipped, while NaN
			// compares unequal and is written. Fixed32 stores the float in exactly four bytes; for
			// field 5 the header is (5 << 3) | 5 = 0x2D.
			if (valNum != 0f)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(valNum, dest);
			}
			string valType = value.ValType;
			// Null and empty strings are both omitted, so a reader cannot tell them apart, and the
			// property keeps its prior value either way. When a value is written, the header (6 <<
			// 3) | 2 = 0x32 is followed by the byte length and then the string bytes.
			if (valType != null && valType != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(valType, dest);
			}
			// Runs after all known fields and appends any unknown fields that an earlier Read
			// stored on this object.
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Mirrors Write(DictHeroQualityProp): field numbers 1 to 6 map back to the same
		/// properties. Unknown numbers are kept as extension data, and a new registered instance is
		/// created when value is null.
		/// </summary>
		private static DictHeroQualityProp Read(DictHeroQualityProp value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							DictHeroQualityProp dictHeroQualityProp = new DictHeroQualityProp();
							ProtoReader.NoteObject(dictHeroQualityProp, source);
							value = dictHeroQualityProp;
						}
						value.HQPId = source.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							DictHeroQualityProp dictHeroQualityProp2 = new DictHeroQualityProp();
							ProtoReader.NoteObject(dictHeroQualityProp2, source);
							value = dictHeroQualityProp2;
						}
						value.HeroId = source.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							DictHeroQualityProp dictHeroQualityProp3 = new DictHeroQualityProp();
							ProtoReader.NoteObject(dictHeroQualityProp3, source);
							value = dictHeroQualityProp3;
						}
						value.HQId = source.ReadInt32();
						break;
					case 4:
						if (value == null)
						{
							DictHeroQualityProp dictHeroQualityProp4 = new DictHeroQualityProp();
							ProtoReader.NoteObject(dictHeroQualityProp4, source);
							value = dictHeroQualityProp4;
						}
						value.PropId = source.ReadInt32();
						break;
					case 5:
						if (value == null)
						{
							DictHeroQualityProp dictHeroQualityProp5 = new DictHeroQualityProp();
							ProtoReader.NoteObject(dictHeroQualityProp5, source);
							value = dictHeroQualityProp5;
						}
						value.ValNum = source.ReadSingle();
						break;
					case 6:
					{
						if (value == null)
						{
							DictHeroQualityProp dictHeroQualityProp6 = new DictHeroQualityProp();
							ProtoReader.NoteObject(dictHeroQualityProp6, source);
							value = dictHeroQualityProp6;
						}
						string text = source.ReadString();
						// Assignment is guarded, so a null result from the reader never overwrites
						// ValType; the existing value stays in that case.
						if (text != null)
						{
							value.ValType = text;
						}
						break;
					}
					default:
						if (value == null)
						{
							DictHeroQualityProp dictHeroQualityProp7 = new DictHeroQualityProp();
							ProtoReader.NoteObject(dictHeroQualityProp7, source);
							value = dictHeroQualityProp7;
						}
						// Unknown fields, including any added by other writers, are kept on the
						// object here and written back out by Write(DictHeroQualityProp).
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				DictHeroQualityProp dictHeroQualityProp8 = new DictHeroQualityProp();
				ProtoReader.NoteObject(dictHeroQualityProp8, source);
				value = dictHeroQualityProp8;
			}
			return value;
		}

		/// <summary>
		/// Encodes a DictHeroSkill across 26 fields. Ids, levels, experience and weight values are
		/// int32 varints, the time and range values are four-byte floats, two flags are booleans
		/// and several text values are strings. The field types are interleaved, so each header
		/// must carry the wire type of its own field rather than one fixed per section.
		/// </summary>
		private static void Write(DictHeroSkill value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(DictHeroSkill))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroSkill), value.GetType());
			}
			int hSId = value.HSId;
			if (hSId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hSId, dest);
			}
			int sCId = value.SCId;
			if (sCId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(sCId, dest);
			}
			int heroId = value.HeroId;
			if (heroId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(heroId, dest);
			}
			string skillName = value.SkillName;
			// Empty and null names are skipped, so both read back as the target's existing
			// SkillName.
			if (skillName != null && skillName != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(skillName, dest);
			}
			string skillDesc = value.SkillDesc;
			if (skillDesc != null && skillDesc != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(skillDesc, dest);
			}
			int skillSeq = value.SkillSeq;
			if (skillSeq != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(skillSeq, dest);
			}
			float animationTime = value.AnimationTime;
			if (animationTime != 0f)
			{
				// Header (7 << 3) | 5 = 0x3D, followed by the four raw bytes of the float; every
				// float field in this method uses Fixed32 in the same way.
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(animationTime, dest);
			}
			float releaseTime = value.ReleaseTime;
			if (releaseTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(releaseTime, dest);
			}
			float cDTime = value.CDTime;
			if (cDTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(cDTime, dest);
			}
			float beforeCDTime = value.BeforeCDTime;
			if (beforeCDTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(beforeCDTime, dest);
			}
			float afterCDTime = value.AfterCDTime;
			if (afterCDTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(afterCDTime, dest);
			}
			float startCDTime = value.StartCDTime;
			if (startCDTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(startCDTime, dest);
			}
			float selectTargetRange = value.SelectTargetRange;
			if (selectTargetRange != 0f)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(selectTargetRange, dest);
			}
			string heroAnimation = value.HeroAnimation;
			if (heroAnimation != null && heroAnimation != "")
			{
				ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
				ProtoWriter.WriteString(heroAnimation, dest);
			}
			int lessThanHeroLevel = value.LessThanHeroLevel;
			if (lessThanHeroLevel != 0)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
				ProtoWriter.WriteInt32(lessThanHeroLevel, dest);
			}
			int defaultFightExp = value.DefaultFightExp;
			if (defaultFightExp != 0)
			{
				// From field 16 on, the header no longer fits in one byte: (16 << 3) | 0 = 128 is
				// encoded as the two-byte varint 0x80 0x01.
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				ProtoWriter.WriteInt32(defaultFightExp, dest);
			}
			int growUpFightExp = value.GrowUpFightExp;
			if (growUpFightExp != 0)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
				ProtoWriter.WriteInt32(growUpFightExp, dest);
			}
			int releaseWeight = value.ReleaseWeight;
			if (releaseWeight != 0)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
				ProtoWriter.WriteInt32(releaseWeight, dest);
			}
			float pauseStartTime = value.PauseStartTime;
			if (pauseStartTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(pauseStartTime, dest);
			}
			float pauseEndTime = value.PauseEndTime;
			if (pauseEndTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(pauseEndTime, dest);
			}
			int hQId = value.HQId;
			if (hQId != 0)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hQId, dest);
			}
			bool replaceNormalAttack = value.ReplaceNormalAttack;
			// Booleans are written only when true. False is the default and is omitted, so reading
			// into an existing object whose flag is already set leaves it set.
			if (replaceNormalAttack)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(replaceNormalAttack, dest);
			}
			bool canBeSilence = value.CanBeSilence;
			if (canBeSilence)
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(canBeSilence, dest);
			}
			string resourceName = value.ResourceName;
			if (resourceName != null && resourceName != "")
			{
				ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
				ProtoWriter.WriteString(resourceName, dest);
			}
			string skillAudio = value.SkillAudio;
			if (skillAudio != null && skillAudio != "")
			{
				ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
				ProtoWriter.WriteString(skillAudio, dest);
			}
			string skillImage = value.SkillImage;
			if (skillImage != null && skillImage != "")
			{
				// The highest field here, 26, gives the header (26 << 3) | 2 = 210, encoded as
				// 0xD2 0x01.
				ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
				ProtoWriter.WriteString(skillImage, dest);
			}
			// Replays the unknown fields stored by an earlier Read after the 26 known ones,
			// keeping them on the wire.
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Decodes a DictHeroSkill. Each case number must stay equal to the number used in
		/// Write(DictHeroSkill); otherwise values land in the wrong property or fall through to
		/// extension data.
		/// </summary>
		private static DictHeroSkill Read(DictHeroSkill value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill, source);
							value = dictHeroSkill;
						}
						value.HSId = source.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill2 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill2, source);
							value = dictHeroSkill2;
						}
						value.SCId = source.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill3 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill3, source);
							value = dictHeroSkill3;
						}
						value.HeroId = source.ReadInt32();
						break;
					case 4:
					{
						if (value == null)
						{
							DictHeroSkill dictHeroSkill4 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill4, source);
							value = dictHeroSkill4;
						}
						// This read and its null guard follow the same pattern as the other string
						// cases: only a non-null result replaces the existing property value.
						string text = source.ReadString();
						if (text != null)
						{
							value.SkillName = text;
						}
						break;
					}
					case 5:
					{
						if (value == null)
						{
							DictHeroSkill dictHeroSkill5 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill5, source);
							value = dictHeroSkill5;
						}
						string text2 = source.ReadString();
						if (text2 != null)
						{
							value.SkillDesc = text2;
						}
						break;
					}
					case 6:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill6 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill6, source);
							value = dictHeroSkill6;
						}
						value.SkillSeq = source.ReadInt32();
						break;
					case 7:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill7 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill7, source);
							value = dictHeroSkill7;
						}
						value.AnimationTime = source.ReadSingle();
						break;
					case 8:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill8 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill8, source);
							value = dictHeroSkill8;
						}
						value.ReleaseTime = source.ReadSingle();
						break;
					case 9:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill9 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill9, source);
							value = dictHeroSkill9;
						}
						value.CDTime = source.ReadSingle();
						break;
					case 10:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill10 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill10, source);
							value = dictHeroSkill10;
						}
						value.BeforeCDTime = source.ReadSingle();
						break;
					case 11:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill11 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill11, source);
							value = dictHeroSkill11;
						}
						value.AfterCDTime = source.ReadSingle();
						break;
					case 12:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill12 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill12, source);
							value = dictHeroSkill12;
						}
						value.StartCDTime = source.ReadSingle();
						break;
					case 13:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill13 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill13, source);
							value = dictHeroSkill13;
						}
						value.SelectTargetRange = source.ReadSingle();
						break;
					case 14:
					{
						if (value == null)
						{
							DictHeroSkill dictHeroSkill14 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill14, source);
							value = dictHeroSkill14;
						}
						string text3 = source.ReadString();
						if (text3 != null)
						{
							value.HeroAnimation = text3;
						}
						break;
					}
					case 15:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill15 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill15, source);
							value = dictHeroSkill15;
						}
						value.LessThanHeroLevel = source.ReadInt32();
						break;
					case 16:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill16 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill16, source);
							value = dictHeroSkill16;
						}
						value.DefaultFightExp = source.ReadInt32();
						break;
					case 17:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill17 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill17, source);
							value = dictHeroSkill17;
						}
						value.GrowUpFightExp = source.ReadInt32();
						break;
					case 18:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill18 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill18, source);
							value = dictHeroSkill18;
						}
						value.ReleaseWeight = source.ReadInt32();
						break;
					case 19:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill19 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill19, source);
							value = dictHeroSkill19;
						}
						value.PauseStartTime = source.ReadSingle();
						break;
					case 20:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill20 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill20, source);
							value = dictHeroSkill20;
						}
						value.PauseEndTime = source.ReadSingle();
						break;
					case 21:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill21 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill21, source);
							value = dictHeroSkill21;
						}
						// Field 21 carries HQId even though the ids near the start use fields 1 to
						// 3; what matters is matching Write's number, not keeping related fields
						// next to each other.
						value.HQId = source.ReadInt32();
						break;
					case 22:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill22 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill22, source);
							value = dictHeroSkill22;
						}
						// Turns the varint into a bool. Write emits this field only for true, so a
						// false value never reaches this case from that writer.
						value.ReplaceNormalAttack = source.ReadBoolean();
						break;
					case 23:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill23 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill23, source);
							value = dictHeroSkill23;
						}
						value.CanBeSilence = source.ReadBoolean();
						break;
					case 24:
					{
						if (value == null)
						{
							DictHeroSkill dictHeroSkill24 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill24, source);
							value = dictHeroSkill24;
						}
						string text4 = source.ReadString();
						if (text4 != null)
						{
							value.ResourceName = text4;
						}
						break;
					}
					case 25:
					{
						if (value == null)
						{
							DictHeroSkill dictHeroSkill25 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill25, source);
							value = dictHeroSkill25;
						}
						string text5 = source.ReadString();
						if (text5 != null)
						{
							value.SkillAudio = text5;
						}
						break;
					}
					case 26:
					{
						if (value == null)
						{
							DictHeroSkill dictHeroSkill26 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill26, source);
							value = dictHeroSkill26;
						}
						string text6 = source.ReadString();
						if (text6 != null)
						{
							value.SkillImage = text6;
						}
						break;
					}
					default:
						if (value == null)
						{
							DictHeroSkill dictHeroSkill27 = new DictHeroSkill();
							ProtoReader.NoteObject(dictHeroSkill27, source);
							value = dictHeroSkill27;
						}
						// Unknown fields are kept in the object's extension store here, so a later
						// Write(DictHeroSkill) passes them through unchanged.
						source.AppendExtensionData(value);
						break;
				}
			}
			// An empty DictHeroSkill message still produces a new registered instance instead of
			// null.
			if (value == null)
			{
				DictHeroSkill dictHeroSkill28 = new DictHeroSkill();
				ProtoReader.NoteObject(dictHeroSkill28, source);
				value = dictHeroSkill28;
			}
			return value;
		}

		/// <summary>
		/// Encodes a DictHeroSkillBuff. Fields 1 to 4 and 8 to 10 are int32 varints, fields 5 to 7
		/// are floats and field 11 is a string, each written only when it differs from its default.
		/// </summary>
		private static void Write(DictHeroSkillBuff value, ProtoWriter dest)
		{
			// As in the other writers, a subclass instance throws here instead of being encoded in
			// this type's shape.
			if (value.GetType() != typeof(DictHeroSkillBuff))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroSkillBuff), value.GetType());
			}
			int hSBId = value.HSBId;
			if (hSBId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hSBId, dest);
			}
			int hSId = value.HSId;
			if (hSId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hSId, dest);
			}
			int bCId = value.BCId;
			if (bCId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(bCId, dest);
			}
			int bALId = value.BALId;
			if (bALId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(bALId, dest);
			}
			float defaultBuffTime = value.DefaultBuffTime;
			// Under the same zero rule, a buff time of 0f is not written, and on read the target
			// keeps its existing value for it.
			if (defaultBuffTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultBuffTime, dest);
			}
			float growUpBuffTime = value.GrowUpBuffTime;
			if (growUpBuffTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(growUpBuffTime, dest);
			}
			float tickTime = value.TickTime;
			if (tickTime != 0f)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(tickTime, dest);
			}
			int maxTickNum = value.MaxTickNum;
			if (maxTickNum != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(maxTickNum, dest);
			}
			int hSRId = value.HSRId;
			if (hSRId != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hSRId, dest);
			}
			int sTId = value.STId;
			if (sTId != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(sTId, dest);
			}
			string buffAnimation = value.BuffAnimation;
			// A null or empty BuffAnimation produces no bytes for field 11.
			if (buffAnimation != null && buffAnimation != "")
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				ProtoWriter.WriteString(buffAnimation, dest);
			}
			// Unknown fields from an earlier read are added last, after field 11.
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Decodes a DictHeroSkillBuff with the field numbers of Write(DictHeroSkillBuff). If value
		/// is non-null, fields are merged into it; otherwise a registered instance is created when
		/// the first field is read.
		/// </summary>
		private static DictHeroSkillBuff Read(DictHeroSkillBuff value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff, source);
							value = dictHeroSkillBuff;
						}
						value.HSBId = source.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff2 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff2, source);
							value = dictHeroSkillBuff2;
						}
						value.HSId = source.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff3 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff3, source);
							value = dictHeroSkillBuff3;
						}
						value.BCId = source.ReadInt32();
						break;
					case 4:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff4 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff4, source);
							value = dictHeroSkillBuff4;
						}
						value.BALId = source.ReadInt32();
						break;
					case 5:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff5 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff5, source);
							value = dictHeroSkillBuff5;
						}
						value.DefaultBuffTime = source.ReadSingle();
						break;
					case 6:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff6 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff6, source);
							value = dictHeroSkillBuff6;
						}
						value.GrowUpBuffTime = source.ReadSingle();
						break;
					case 7:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff7 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff7, source);
							value = dictHeroSkillBuff7;
						}
						value.TickTime = source.ReadSingle();
						break;
					case 8:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff8 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff8, source);
							value = dictHeroSkillBuff8;
						}
						value.MaxTickNum = source.ReadInt32();
						break;
					case 9:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff9 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff9, source);
							value = dictHeroSkillBuff9;
						}
						value.HSRId = source.ReadInt32();
						break;
					case 10:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff10 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff10, source);
							value = dictHeroSkillBuff10;
						}
						value.STId = source.ReadInt32();
						break;
					case 11:
					{
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff11 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff11, source);
							value = dictHeroSkillBuff11;
						}
						string text = source.ReadString();
						// Only a non-null string replaces BuffAnimation.
						if (text != null)
						{
							value.BuffAnimation = text;
						}
						break;
					}
					default:
						if (value == null)
						{
							DictHeroSkillBuff dictHeroSkillBuff12 = new DictHeroSkillBuff();
							ProtoReader.NoteObject(dictHeroSkillBuff12, source);
							value = dictHeroSkillBuff12;
						}
						// Field numbers above 11, or any others without a case, go to extension
						// data instead of being discarded.
						source.AppendExtensionData(value);
						break;
				}
			}
			// Makes sure a zero-length buff message still returns a usable, registered instance.
			if (value == null)
			{
				DictHeroSkillBuff dictHeroSkillBuff13 = new DictHeroSkillBuff();
				ProtoReader.NoteObject(dictHeroSkillBuff13, source);
				value = dictHeroSkillBuff13;
			}
			return value;
		}
	}
}
