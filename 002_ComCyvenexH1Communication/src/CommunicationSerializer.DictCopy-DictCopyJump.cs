/*
 * Converts six record types (DictCopy, DictCopyDrop, DictCopyEnemy, DictCopyEnemySkillLevel,
 * DictCopyFirstDrop, DictCopyJump) to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write and Read pair that share the same field
 * numbers and wire types. Write emits only members that differ from their default, then appends
 * any retained unknown fields. Read loops over field headers, creates the target lazily, and
 * stores unrecognised fields as extension data so a Read followed by a Write preserves them. Read
 * never returns null: an empty message still yields a fresh instance registered with the reader.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : TypeModel
	{
		/// <summary>
		/// Emits DictCopy members as protobuf fields 1 through 15 in ascending order. A member is
		/// written only when it is non-default: non-zero for ints and floats, and non-null and
		/// non-empty for strings. A default member adds no bytes, so a reader leaves it at whatever
		/// the target instance already holds.
		/// </summary>
		private static void Write(DictCopy @object, ProtoWriter writer)
		{
			object obj = @object;
			// The check uses exact type equality rather than an is-check. A subclass instance
			// would carry members this writer cannot emit, so it throws instead of silently
			// writing a partial record.
			if ((object)obj.GetType() != typeof(DictCopy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictCopy), obj.GetType());
			}
			// Example: CId = 5 gives header byte (1 << 3) | 0 = 0x08, followed by varint 0x05. CId
			// = 0 writes nothing. A negative value written as an Int32 varint takes ten bytes
			// under standard protobuf encoding.
			int cId = @object.CId;
			if (cId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cId, writer);
			}
			string copyName = @object.CopyName;
			// Null and "" are both skipped, so an empty CopyName is indistinguishable on the wire
			// from a missing one. Example: "ab" as field 2 gives header (2 << 3) | 2 = 0x12,
			// length 0x02, then the UTF-8 bytes.
			if (copyName != null && !(copyName == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(copyName, writer);
			}
			int bcId = @object.BCId;
			if (bcId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bcId, writer);
			}
			int costPower = @object.CostPower;
			if (costPower != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(costPower, writer);
			}
			// Each int member follows the same skip-zero pattern with the next field number, so
			// field numbers here must stay in step with the matching case labels in Read.
			int addPExp = @object.AddPExp;
			if (addPExp != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(addPExp, writer);
			}
			int addHexp = @object.AddHexp;
			if (addHexp != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(addHexp, writer);
			}
			string copyDesc = @object.CopyDesc;
			if (copyDesc != null && !(copyDesc == ""))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(copyDesc, writer);
			}
			int battleLimit = @object.BattleLimit;
			if (battleLimit != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(battleLimit, writer);
			}
			int orderId = @object.OrderId;
			if (orderId != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(orderId, writer);
			}
			int dropMoney = @object.DropMoney;
			if (dropMoney != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteInt32(dropMoney, writer);
			}
			float posX = @object.PosX;
			// The float test uses C# != semantics. -0f compares equal to 0f and is skipped, so
			// negative zero reads back as whatever the target already holds. NaN compares unequal
			// to everything, so it is written.
			if (posX != 0f)
			{
				// Fixed32 is the four-byte little-endian float encoding. Example: field 11 gives
				// header (11 << 3) | 5 = 0x5D, then four bytes. Field 15 gives 0x7D, the highest
				// field number whose header still fits in one byte.
				ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(posX, writer);
			}
			float posY = @object.PosY;
			if (posY != 0f)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(posY, writer);
			}
			string iconName = @object.IconName;
			if (iconName != null && !(iconName == ""))
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
				ProtoWriter.WriteString(iconName, writer);
			}
			float attackerChangeNum = @object.AttackerChangeNum;
			if (attackerChangeNum != 0f)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(attackerChangeNum, writer);
			}
			float defenderChangeNum = @object.DefenderChangeNum;
			if (defenderChangeNum != 0f)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(defenderChangeNum, writer);
			}
			// Unknown fields that Read stored on this instance are written back after the known
			// ones. This keeps fields from a newer schema intact through a read-modify-write
			// cycle.
			ProtoWriter.AppendExtensionData(@object, writer);
		}

		/// <summary>
		/// Merges wire data into the given instance, or into a new one when it is null. Only fields
		/// present on the wire overwrite members, so members absent from the input keep their prior
		/// values. The result is always non-null.
		/// </summary>
		private static DictCopy Read(DictCopy @object, ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 or less once the current message or stream is exhausted,
			// which ends the loop. Fields may arrive in any order and may repeat; a repeated field
			// simply overwrites the earlier value.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					// The instance is created on the first field rather than up front, so a
					// caller-supplied object is reused. NoteObject registers the new object with
					// the reader before its fields are filled in, which reference-tracking
					// features of the reader can rely on.
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CId = intValue;
					break;
				}
				case 2:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					string text = reader.ReadString();
					// A null result from ReadString leaves CopyName unchanged, so it never
					// replaces an existing value with null.
					if (text != null)
					{
						@object.CopyName = text;
					}
					break;
				}
				case 3:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.BCId = intValue;
					break;
				}
				case 4:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CostPower = intValue;
					break;
				}
				case 5:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.AddPExp = intValue;
					break;
				}
				case 6:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.AddHexp = intValue;
					break;
				}
				case 7:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						@object.CopyDesc = text;
					}
					break;
				}
				case 8:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.BattleLimit = intValue;
					break;
				}
				case 9:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.OrderId = intValue;
					break;
				}
				case 10:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.DropMoney = intValue;
					break;
				}
				case 11:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					// ReadSingle consumes the four Fixed32 bytes that Write emits for this field.
					float floatValue = reader.ReadSingle();
					@object.PosX = floatValue;
					break;
				}
				case 12:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					float floatValue = reader.ReadSingle();
					@object.PosY = floatValue;
					break;
				}
				case 13:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						@object.IconName = text;
					}
					break;
				}
				case 14:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					float floatValue = reader.ReadSingle();
					@object.AttackerChangeNum = floatValue;
					break;
				}
				case 15:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					float floatValue = reader.ReadSingle();
					@object.DefenderChangeNum = floatValue;
					break;
				}
				// Any field number other than 1 to 15 lands here. AppendExtensionData consumes the
				// field's payload and keeps it on the object, which both advances the reader past
				// bytes it cannot interpret and allows Write to emit them again.
				default:
				{
					if (@object == null)
					{
						DictCopy created = new DictCopy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					reader.AppendExtensionData(@object);
					break;
				}
				}
			}
			// This branch is reached only when the input held no fields at all, for example a
			// zero-length message. It then returns a fresh registered instance rather than null.
			if (@object == null)
			{
				DictCopy created = new DictCopy();
				ProtoReader.NoteObject(created, reader);
				@object = created;
			}
			return @object;
		}

		/// <summary>
		/// Same scheme for DictCopyDrop: six int members as varint fields 1 to 6, each omitted when
		/// zero, followed by retained extension data.
		/// </summary>
		private static void Write(DictCopyDrop @object, ProtoWriter writer)
		{
			object obj = @object;
			// Exact-type guard, as for every Write in this file. An instance of a derived type
			// throws before any bytes are written.
			if ((object)obj.GetType() != typeof(DictCopyDrop))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictCopyDrop), obj.GetType());
			}
			int cdId = @object.CDId;
			if (cdId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cdId, writer);
			}
			int cid = @object.Cid;
			if (cid != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cid, writer);
			}
			int ceId = @object.CEId;
			if (ceId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(ceId, writer);
			}
			int goodsId = @object.GoodsId;
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(goodsId, writer);
			}
			int rate = @object.Rate;
			if (rate != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(rate, writer);
			}
			// IsShow is an int member, not a bool, so any non-zero value is written and read back
			// exactly. For example, 2 survives the round trip as 2, not 1.
			int isShow = @object.IsShow;
			if (isShow != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(isShow, writer);
			}
			ProtoWriter.AppendExtensionData(@object, writer);
		}

		/// <summary>
		/// Reads DictCopyDrop with the same lazy-create, merge and extension-data behaviour as the
		/// DictCopy reader. Cases 1 to 6 mirror the field numbers emitted by the matching Write.
		/// </summary>
		private static DictCopyDrop Read(DictCopyDrop @object, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (@object == null)
					{
						DictCopyDrop created = new DictCopyDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CDId = intValue;
					break;
				}
				case 2:
				{
					if (@object == null)
					{
						DictCopyDrop created = new DictCopyDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.Cid = intValue;
					break;
				}
				case 3:
				{
					if (@object == null)
					{
						DictCopyDrop created = new DictCopyDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CEId = intValue;
					break;
				}
				case 4:
				{
					if (@object == null)
					{
						DictCopyDrop created = new DictCopyDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.GoodsId = intValue;
					break;
				}
				case 5:
				{
					if (@object == null)
					{
						DictCopyDrop created = new DictCopyDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.Rate = intValue;
					break;
				}
				case 6:
				{
					if (@object == null)
					{
						DictCopyDrop created = new DictCopyDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.IsShow = intValue;
					break;
				}
				default:
				{
					if (@object == null)
					{
						DictCopyDrop created = new DictCopyDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					reader.AppendExtensionData(@object);
					break;
				}
				}
			}
			// An input with no fields still produces a new, registered DictCopyDrop.
			if (@object == null)
			{
				DictCopyDrop created = new DictCopyDrop();
				ProtoReader.NoteObject(created, reader);
				@object = created;
			}
			return @object;
		}

		/// <summary>
		/// Writes DictCopyEnemy as fields 1 to 10. The ints are varints, IsBoss is a varint bool
		/// and HQInfluence is Fixed32.
		/// </summary>
		private static void Write(DictCopyEnemy @object, ProtoWriter writer)
		{
			object obj = @object;
			if ((object)obj.GetType() != typeof(DictCopyEnemy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictCopyEnemy), obj.GetType());
			}
			int ceId = @object.CEId;
			if (ceId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(ceId, writer);
			}
			int clId = @object.CLId;
			if (clId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(clId, writer);
			}
			int heroId = @object.HeroId;
			if (heroId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(heroId, writer);
			}
			int heroStarId = @object.HeroStarId;
			if (heroStarId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(heroStarId, writer);
			}
			int hqId = @object.HQId;
			if (hqId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(hqId, writer);
			}
			int heroLev = @object.HeroLev;
			if (heroLev != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(heroLev, writer);
			}
			bool isBoss = @object.IsBoss;
			// Only true is written, so false is never on the wire. On read, IsBoss therefore keeps
			// the target's existing value when the field is absent.
			if (isBoss)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(isBoss, writer);
			}
			int battleOrder = @object.BattleOrder;
			if (battleOrder != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(battleOrder, writer);
			}
			int dropMoney = @object.DropMoney;
			if (dropMoney != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(dropMoney, writer);
			}
			// Same float rule as in DictCopy: 0f and -0f are omitted and NaN is written.
			float hQInfluence = @object.HQInfluence;
			if (hQInfluence != 0f)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(hQInfluence, writer);
			}
			ProtoWriter.AppendExtensionData(@object, writer);
		}

		/// <summary>
		/// Reads DictCopyEnemy. Field 7 is decoded as a bool and field 10 as a four-byte float,
		/// matching the wire types chosen in Write.
		/// </summary>
		private static DictCopyEnemy Read(DictCopyEnemy @object, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CEId = intValue;
					break;
				}
				case 2:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CLId = intValue;
					break;
				}
				case 3:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.HeroId = intValue;
					break;
				}
				case 4:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.HeroStarId = intValue;
					break;
				}
				case 5:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.HQId = intValue;
					break;
				}
				case 6:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.HeroLev = intValue;
					break;
				}
				case 7:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					// ReadBoolean accepts the varint that WriteBoolean produced for a true value.
					bool isBoss = reader.ReadBoolean();
					@object.IsBoss = isBoss;
					break;
				}
				case 8:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.BattleOrder = intValue;
					break;
				}
				case 9:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.DropMoney = intValue;
					break;
				}
				case 10:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					float hQInfluence = reader.ReadSingle();
					@object.HQInfluence = hQInfluence;
					break;
				}
				default:
				{
					if (@object == null)
					{
						DictCopyEnemy created = new DictCopyEnemy();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					// Unknown fields are kept on the DictCopyEnemy so that its Write can append
					// them again.
					reader.AppendExtensionData(@object);
					break;
				}
				}
			}
			if (@object == null)
			{
				DictCopyEnemy created = new DictCopyEnemy();
				ProtoReader.NoteObject(created, reader);
				@object = created;
			}
			return @object;
		}

		/// <summary>
		/// Writes DictCopyEnemySkillLevel. CESId and CEId are longs written as Int64 varints; HSId
		/// and SkillLev are Int32 varints.
		/// </summary>
		private static void Write(DictCopyEnemySkillLevel @object, ProtoWriter writer)
		{
			object obj = @object;
			if ((object)obj.GetType() != typeof(DictCopyEnemySkillLevel))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictCopyEnemySkillLevel), obj.GetType());
			}
			// Example: CESId = 300 gives header 0x08, then varint bytes 0xAC 0x02. Zero is skipped
			// like the int fields.
			long cesId = @object.CESId;
			if (cesId != 0L)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt64(cesId, writer);
			}
			// CEId is a long in this record but an int in DictCopyDrop, DictCopyEnemy and
			// DictCopyFirstDrop. Both travel as varints, and Read here uses ReadInt64 so values
			// above the Int32 range are accepted.
			long ceId = @object.CEId;
			if (ceId != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(ceId, writer);
			}
			int hsId = @object.HSId;
			if (hsId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(hsId, writer);
			}
			int skillLev = @object.SkillLev;
			if (skillLev != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skillLev, writer);
			}
			ProtoWriter.AppendExtensionData(@object, writer);
		}

		/// <summary>
		/// Reads DictCopyEnemySkillLevel. Fields 1 and 2 use ReadInt64 to match the Int64 writes;
		/// fields 3 and 4 use ReadInt32.
		/// </summary>
		private static DictCopyEnemySkillLevel Read(DictCopyEnemySkillLevel @object, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (@object == null)
					{
						DictCopyEnemySkillLevel created = new DictCopyEnemySkillLevel();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					long longValue = reader.ReadInt64();
					@object.CESId = longValue;
					break;
				}
				case 2:
				{
					if (@object == null)
					{
						DictCopyEnemySkillLevel created = new DictCopyEnemySkillLevel();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					long longValue = reader.ReadInt64();
					@object.CEId = longValue;
					break;
				}
				case 3:
				{
					if (@object == null)
					{
						DictCopyEnemySkillLevel created = new DictCopyEnemySkillLevel();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.HSId = intValue;
					break;
				}
				case 4:
				{
					if (@object == null)
					{
						DictCopyEnemySkillLevel created = new DictCopyEnemySkillLevel();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.SkillLev = intValue;
					break;
				}
				default:
				{
					if (@object == null)
					{
						DictCopyEnemySkillLevel created = new DictCopyEnemySkillLevel();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					reader.AppendExtensionData(@object);
					break;
				}
				}
			}
			// With no fields on the wire, a new instance is created and noted so the caller still
			// receives a non-null DictCopyEnemySkillLevel.
			if (@object == null)
			{
				DictCopyEnemySkillLevel created = new DictCopyEnemySkillLevel();
				ProtoReader.NoteObject(created, reader);
				@object = created;
			}
			return @object;
		}

		/// <summary>
		/// Writes DictCopyFirstDrop as four int varint fields, each skipped when zero, then its
		/// extension data.
		/// </summary>
		private static void Write(DictCopyFirstDrop @object, ProtoWriter writer)
		{
			object obj = @object;
			if ((object)obj.GetType() != typeof(DictCopyFirstDrop))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictCopyFirstDrop), obj.GetType());
			}
			int cfdId = @object.CFDId;
			if (cfdId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cfdId, writer);
			}
			int cId = @object.CId;
			if (cId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cId, writer);
			}
			int ceId = @object.CEId;
			if (ceId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(ceId, writer);
			}
			int goodsId = @object.GoodsId;
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(goodsId, writer);
			}
			ProtoWriter.AppendExtensionData(@object, writer);
		}

		/// <summary>
		/// Reads DictCopyFirstDrop. Unknown field numbers beyond 4 go into extension data rather
		/// than causing an error.
		/// </summary>
		private static DictCopyFirstDrop Read(DictCopyFirstDrop @object, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (@object == null)
					{
						DictCopyFirstDrop created = new DictCopyFirstDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CFDId = intValue;
					break;
				}
				case 2:
				{
					if (@object == null)
					{
						DictCopyFirstDrop created = new DictCopyFirstDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CId = intValue;
					break;
				}
				case 3:
				{
					if (@object == null)
					{
						DictCopyFirstDrop created = new DictCopyFirstDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CEId = intValue;
					break;
				}
				case 4:
				{
					if (@object == null)
					{
						DictCopyFirstDrop created = new DictCopyFirstDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.GoodsId = intValue;
					break;
				}
				default:
				{
					if (@object == null)
					{
						DictCopyFirstDrop created = new DictCopyFirstDrop();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					reader.AppendExtensionData(@object);
					break;
				}
				}
			}
			// An empty input yields a new default DictCopyFirstDrop rather than null.
			if (@object == null)
			{
				DictCopyFirstDrop created = new DictCopyFirstDrop();
				ProtoReader.NoteObject(created, reader);
				@object = created;
			}
			return @object;
		}

		/// <summary>
		/// Writes DictCopyJump as four int varint fields: DCJId, CId, GoodsId and GoodsNum as 1 to
		/// 4. Zeros are omitted.
		/// </summary>
		private static void Write(DictCopyJump @object, ProtoWriter writer)
		{
			object obj = @object;
			if ((object)obj.GetType() != typeof(DictCopyJump))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictCopyJump), obj.GetType());
			}
			int dcjId = @object.DCJId;
			if (dcjId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(dcjId, writer);
			}
			int cId = @object.CId;
			if (cId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cId, writer);
			}
			int goodsId = @object.GoodsId;
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(goodsId, writer);
			}
			// A GoodsNum of 0 is not written, so a reader merging into an existing object keeps
			// that object's previous GoodsNum.
			int goodsNum = @object.GoodsNum;
			if (goodsNum != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(goodsNum, writer);
			}
			ProtoWriter.AppendExtensionData(@object, writer);
		}

		/// <summary>
		/// Reads DictCopyJump with the same loop, lazy creation and extension-data handling as the
		/// other readers in this class.
		/// </summary>
		private static DictCopyJump Read(DictCopyJump @object, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (@object == null)
					{
						DictCopyJump created = new DictCopyJump();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.DCJId = intValue;
					break;
				}
				case 2:
				{
					if (@object == null)
					{
						DictCopyJump created = new DictCopyJump();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.CId = intValue;
					break;
				}
				case 3:
				{
					if (@object == null)
					{
						DictCopyJump created = new DictCopyJump();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.GoodsId = intValue;
					break;
				}
				case 4:
				{
					if (@object == null)
					{
						DictCopyJump created = new DictCopyJump();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					int intValue = reader.ReadInt32();
					@object.GoodsNum = intValue;
					break;
				}
				default:
				{
					if (@object == null)
					{
						DictCopyJump created = new DictCopyJump();
						ProtoReader.NoteObject(created, reader);
						@object = created;
					}
					// Storing the unknown field here lets the matching Write re-emit it.
					reader.AppendExtensionData(@object);
					break;
				}
				}
			}
			// Guarantees a non-null return when the message carried no fields.
			if (@object == null)
			{
				DictCopyJump created = new DictCopyJump();
				ProtoReader.NoteObject(created, reader);
				@object = created;
			}
			return @object;
		}
	}
}
