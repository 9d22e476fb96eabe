/*
 * Serializes and deserializes the game's network message types in the protobuf wire format, with
 * one static Write and one static Read overload per message type on a partial TypeModel subclass.
 * Each Write checks that the object is exactly the declared type, emits every non-default member
 * under its field number and wire type, and ends by appending any retained unknown-field data.
 * Each Read loops over field headers, creates the target object lazily on the first field it sees,
 * and dispatches on the field number. Nested messages are bracketed by StartSubItem/EndSubItem
 * token pairs and handled by the matching overload for that type, so reading and writing recurse
 * through the message tree.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : TypeModel
	{
		/// <summary>
		/// Writes heroId as field 1 and goodsNum as field 2, both as varints, and skips any member
		/// equal to zero. For example, heroId 0 with goodsNum 5 emits only the field 2 header and
		/// the value 5, so a reader leaves heroId at its default.
		/// </summary>
		private static void Write(AddExpToHeroItem a, ProtoWriter b)
		{
			// An instance of a derived type would lose its extra members, so only the exact type
			// is accepted. GetType is called on a, so a must not be null.
			if (a.GetType() != typeof(AddExpToHeroItem))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AddExpToHeroItem), a.GetType());
			}
			int num = a.heroId;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
			int num2 = a.goodsNum;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(num2, b);
			}
			// Emits unknown fields kept from an earlier Read, so a message that passes through
			// this code keeps fields this overload does not handle. It runs after the known fields
			// so their order on the wire is unchanged.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// a may be null or an existing instance; with an instance, fields from the stream
		/// overwrite its members and untouched members keep their values. The result is a itself or
		/// a newly created object, never null.
		/// </summary>
		private static AddExpToHeroItem Read(AddExpToHeroItem a, ProtoReader b)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; a positive value is the next field number.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				int num2;
				if (num != 1)
				{
					if (num != 2)
					{
						// Unknown field numbers are kept as extension data rather than dropped, so
						// Write can append them again later.
						if (a == null)
						{
							AddExpToHeroItem addExpToHeroItem = new AddExpToHeroItem();
							// The new instance is registered with the reader before any of its
							// fields are read, and each branch repeats this same
							// create-and-register step.
							ProtoReader.NoteObject(addExpToHeroItem, b);
							a = addExpToHeroItem;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							AddExpToHeroItem addExpToHeroItem2 = new AddExpToHeroItem();
							ProtoReader.NoteObject(addExpToHeroItem2, b);
							a = addExpToHeroItem2;
						}
						// If field 2 appears twice, the second value overwrites the first, so the
						// last occurrence wins.
						num2 = b.ReadInt32();
						a.goodsNum = num2;
					}
				}
				else
				{
					if (a == null)
					{
						AddExpToHeroItem addExpToHeroItem3 = new AddExpToHeroItem();
						ProtoReader.NoteObject(addExpToHeroItem3, b);
						a = addExpToHeroItem3;
					}
					num2 = b.ReadInt32();
					a.heroId = num2;
				}
			}
			// With empty input the loop never runs and a is still null, so a default object is
			// created here and the caller always gets an instance.
			if (a == null)
			{
				AddExpToHeroItem addExpToHeroItem4 = new AddExpToHeroItem();
				ProtoReader.NoteObject(addExpToHeroItem4, b);
				a = addExpToHeroItem4;
			}
			return a;
		}

		/// <summary>
		/// Writes three nested messages as length-delimited fields 1 to 3; a null member writes
		/// nothing, and a reader then leaves that member as it was.
		/// </summary>
		private static void Write(ArenaReport a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ArenaReport))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ArenaReport), a.GetType());
			}
			if (a.playerArenReports != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// The token from StartSubItem has to be passed to EndSubItem once the nested Write
				// returns, so the writer can close the length-prefixed block. The matching
				// overload is picked by the member's static type.
				SubItemToken token = ProtoWriter.StartSubItem(a.playerArenReports, b);
				Write(a.playerArenReports, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.AttackObject != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(a.AttackObject, b);
				Write(a.AttackObject, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.AttackedObject != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(a.AttackedObject, b);
				Write(a.AttackedObject, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads fields 1 to 3 into three nested members, calling the Read overload for each nested
		/// type between a StartSubItem/EndSubItem pair.
		/// </summary>
		private static ArenaReport Read(ArenaReport a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (a == null)
							{
								ArenaReport arenaReport = new ArenaReport();
								ProtoReader.NoteObject(arenaReport, b);
								a = arenaReport;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								ArenaReport arenaReport2 = new ArenaReport();
								ProtoReader.NoteObject(arenaReport2, b);
								a = arenaReport2;
							}
							SubItemToken token = ProtoReader.StartSubItem(b);
							// The current AttackedObject is passed in, so a second field 3 merges
							// into the object the first one built instead of replacing it.
							PlayerFightingObj attackedObject = Read(a.AttackedObject, b);
							ProtoReader.EndSubItem(token, b);
							PlayerFightingObj playerFightingObj = attackedObject;
							// The null check means a missing result leaves the member unchanged.
							if (playerFightingObj != null)
							{
								a.AttackedObject = playerFightingObj;
							}
						}
					}
					else
					{
						if (a == null)
						{
							ArenaReport arenaReport3 = new ArenaReport();
							ProtoReader.NoteObject(arenaReport3, b);
							a = arenaReport3;
						}
						SubItemToken token2 = ProtoReader.StartSubItem(b);
						// Field 2 follows the same merge pattern into AttackObject.
						PlayerFightingObj attackObject = Read(a.AttackObject, b);
						ProtoReader.EndSubItem(token2, b);
						PlayerFightingObj playerFightingObj2 = attackObject;
						if (playerFightingObj2 != null)
						{
							a.AttackObject = playerFightingObj2;
						}
					}
				}
				else
				{
					if (a == null)
					{
						ArenaReport arenaReport4 = new ArenaReport();
						ProtoReader.NoteObject(arenaReport4, b);
						a = arenaReport4;
					}
					SubItemToken token3 = ProtoReader.StartSubItem(b);
					// Field 1 merges into playerArenReports in the same way.
					InstPlayerArenReport playerArenReports = Read(a.playerArenReports, b);
					ProtoReader.EndSubItem(token3, b);
					InstPlayerArenReport instPlayerArenReport = playerArenReports;
					if (instPlayerArenReport != null)
					{
						a.playerArenReports = instPlayerArenReport;
					}
				}
			}
			if (a == null)
			{
				ArenaReport arenaReport5 = new ArenaReport();
				ProtoReader.NoteObject(arenaReport5, b);
				a = arenaReport5;
			}
			return a;
		}

		/// <summary>
		/// Writes playerInfoItem as field 1 and playerArenReports as field 2, both nested and both
		/// skipped when null.
		/// </summary>
		private static void Write(ArenaReportItem a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ArenaReportItem))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ArenaReportItem), a.GetType());
			}
			if (a.playerInfoItem != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(a.playerInfoItem, b);
				Write(a.playerInfoItem, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if (a.playerArenReports != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(a.playerArenReports, b);
				Write(a.playerArenReports, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads the two nested members, merging each into any value that a already holds.
		/// </summary>
		private static ArenaReportItem Read(ArenaReportItem a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (a == null)
						{
							ArenaReportItem arenaReportItem = new ArenaReportItem();
							ProtoReader.NoteObject(arenaReportItem, b);
							a = arenaReportItem;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							ArenaReportItem arenaReportItem2 = new ArenaReportItem();
							ProtoReader.NoteObject(arenaReportItem2, b);
							a = arenaReportItem2;
						}
						SubItemToken token = ProtoReader.StartSubItem(b);
						InstPlayerArenReport playerArenReports = Read(a.playerArenReports, b);
						ProtoReader.EndSubItem(token, b);
						InstPlayerArenReport instPlayerArenReport = playerArenReports;
						if (instPlayerArenReport != null)
						{
							a.playerArenReports = instPlayerArenReport;
						}
					}
				}
				else
				{
					if (a == null)
					{
						ArenaReportItem arenaReportItem3 = new ArenaReportItem();
						ProtoReader.NoteObject(arenaReportItem3, b);
						a = arenaReportItem3;
					}
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					PlayerInfoItem playerInfoItem = Read(a.playerInfoItem, b);
					ProtoReader.EndSubItem(token2, b);
					PlayerInfoItem playerInfoItem2 = playerInfoItem;
					if (playerInfoItem2 != null)
					{
						a.playerInfoItem = playerInfoItem2;
					}
				}
			}
			if (a == null)
			{
				ArenaReportItem arenaReportItem4 = new ArenaReportItem();
				ProtoReader.NoteObject(arenaReportItem4, b);
				a = arenaReportItem4;
			}
			return a;
		}

		/// <summary>
		/// Writes team as an int32 varint (field 1), beHitHeroId as an int64 varint (field 2), each
		/// Export as field 3, and position as a nested field 4.
		/// </summary>
		private static void Write(AttackTargetPackage a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AttackTargetPackage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AttackTargetPackage), a.GetType());
			}
			int num = a.team;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
			long num2 = a.beHitHeroId;
			if (num2 != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt64(num2, b);
			}
			List<Export> exports = a.exports;
			if (exports != null)
			{
				// Each list element gets its own field 3 header and its own length-prefixed block.
				// An empty list writes nothing, just like a null list.
				using (List<Export>.Enumerator enumerator = exports.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Export obj = enumerator.Current;
						ProtoWriter.WriteFieldHeader(3, WireType.String, b);
						SubItemToken token = ProtoWriter.StartSubItem(obj, b);
						Write(obj, b);
						ProtoWriter.EndSubItem(token, b);
					}
				}
			}
			// position is a single nested message; it is skipped when null.
			Position position = a.position;
			if (position != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(position, b);
				Write(position, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads team, beHitHeroId, the repeated exports and position by field number. All other
		/// fields go to extension data.
		/// </summary>
		private static AttackTargetPackage Read(AttackTargetPackage a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (a == null)
								{
									AttackTargetPackage attackTargetPackage = new AttackTargetPackage();
									ProtoReader.NoteObject(attackTargetPackage, b);
									a = attackTargetPackage;
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									AttackTargetPackage attackTargetPackage2 = new AttackTargetPackage();
									ProtoReader.NoteObject(attackTargetPackage2, b);
									a = attackTargetPackage2;
								}
								SubItemToken token = ProtoReader.StartSubItem(b);
								Position position = Read(a.position, b);
								ProtoReader.EndSubItem(token, b);
								Position position2 = position;
								if (position2 != null)
								{
									a.position = position2;
								}
							}
						}
						else
						{
							if (a == null)
							{
								AttackTargetPackage attackTargetPackage3 = new AttackTargetPackage();
								ProtoReader.NoteObject(attackTargetPackage3, b);
								a = attackTargetPackage3;
							}
							// The list starts from whatever a.exports holds, or a new empty list.
							List<Export> list = a.exports;
							if (list == null)
							{
								list = new List<Export>();
							}
							// The field number is saved so the do-while keeps taking consecutive
							// field 3 entries. TryReadFieldHeader only moves on when the next
							// header has that number and otherwise leaves the header for the outer
							// loop. For example, three Export entries in a row are read in one
							// pass.
							int fieldNumber = b.FieldNumber;
							do
							{
								List<Export> list2 = list;
								SubItemToken token2 = ProtoReader.StartSubItem(b);
								// default(Export) is null, so each element is built fresh by its
								// Read overload instead of merging into an earlier element.
								Export item = Read(default(Export), b);
								ProtoReader.EndSubItem(token2, b);
								list2.Add(item);
							}
							while (b.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (a == null)
						{
							AttackTargetPackage attackTargetPackage4 = new AttackTargetPackage();
							ProtoReader.NoteObject(attackTargetPackage4, b);
							a = attackTargetPackage4;
						}
						// Field 2 is decoded as a 64-bit varint to match WriteInt64 on the writing
						// side.
						long beHitHeroId = b.ReadInt64();
						a.beHitHeroId = beHitHeroId;
					}
				}
				else
				{
					if (a == null)
					{
						AttackTargetPackage attackTargetPackage5 = new AttackTargetPackage();
						ProtoReader.NoteObject(attackTargetPackage5, b);
						a = attackTargetPackage5;
					}
					int num2 = b.ReadInt32();
					a.team = num2;
				}
			}
			if (a == null)
			{
				AttackTargetPackage attackTargetPackage6 = new AttackTargetPackage();
				ProtoReader.NoteObject(attackTargetPackage6, b);
				a = attackTargetPackage6;
			}
			return a;
		}

		/// <summary>
		/// Writes heroId (field 1) and isDead (field 2) as int32 varints and skips zero values.
		/// </summary>
		private static void Write(BattleHero a, ProtoWriter b)
		{
			if (a.GetType() != typeof(BattleHero))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BattleHero), a.GetType());
			}
			int num = a.heroId;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
			int num2 = a.isDead;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(num2, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads heroId and isDead; any other field number goes to extension data.
		/// </summary>
		private static BattleHero Read(BattleHero a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				int num2;
				if (num != 1)
				{
					if (num != 2)
					{
						if (a == null)
						{
							BattleHero battleHero = new BattleHero();
							ProtoReader.NoteObject(battleHero, b);
							a = battleHero;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							BattleHero battleHero2 = new BattleHero();
							ProtoReader.NoteObject(battleHero2, b);
							a = battleHero2;
						}
						num2 = b.ReadInt32();
						a.isDead = num2;
					}
				}
				else
				{
					if (a == null)
					{
						BattleHero battleHero3 = new BattleHero();
						ProtoReader.NoteObject(battleHero3, b);
						a = battleHero3;
					}
					num2 = b.ReadInt32();
					a.heroId = num2;
				}
			}
			if (a == null)
			{
				BattleHero battleHero4 = new BattleHero();
				ProtoReader.NoteObject(battleHero4, b);
				a = battleHero4;
			}
			return a;
		}

		/// <summary>
		/// Writes seven scalar fields: team, HSId, HSBId and type as int32 varints, attackHeroId
		/// and attackedHeroId as int64 varints, and time as a 4-byte float. Each is skipped when it
		/// equals zero.
		/// </summary>
		private static void Write(BufferPackage a, ProtoWriter b)
		{
			if (a.GetType() != typeof(BufferPackage))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BufferPackage), a.GetType());
			}
			int num = a.team;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
			long num2 = a.attackHeroId;
			if (num2 != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt64(num2, b);
			}
			long num3 = a.attackedHeroId;
			if (num3 != 0L)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt64(num3, b);
			}
			int hSId = a.HSId;
			if (hSId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(hSId, b);
			}
			int hSBId = a.HSBId;
			if (hSBId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(hSBId, b);
			}
			int type = a.type;
			if (type != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteInt32(type, b);
			}
			float time = a.time;
			// Fixed32 stores time as four bytes whatever its value. Because -0f compares equal to
			// 0f, negative zero is skipped too and reads back as the default.
			if (time != 0f)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(time, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// The nested if chain dispatches on field numbers 1 to 7, and each branch reads with the
		/// decoder that matches the writer's wire type.
		/// </summary>
		private static BufferPackage Read(BufferPackage a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (a == null)
											{
												BufferPackage bufferPackage = new BufferPackage();
												ProtoReader.NoteObject(bufferPackage, b);
												a = bufferPackage;
											}
											b.AppendExtensionData(a);
										}
										else
										{
											if (a == null)
											{
												BufferPackage bufferPackage2 = new BufferPackage();
												ProtoReader.NoteObject(bufferPackage2, b);
												a = bufferPackage2;
											}
											// ReadSingle takes the four fixed bytes that
											// WriteSingle produced for field 7.
											float num2 = b.ReadSingle();
											a.time = num2;
										}
									}
									else
									{
										if (a == null)
										{
											BufferPackage bufferPackage3 = new BufferPackage();
											ProtoReader.NoteObject(bufferPackage3, b);
											a = bufferPackage3;
										}
										int num4 = b.ReadInt32();
										a.type = num4;
									}
								}
								else
								{
									if (a == null)
									{
										BufferPackage bufferPackage4 = new BufferPackage();
										ProtoReader.NoteObject(bufferPackage4, b);
										a = bufferPackage4;
									}
									int num4 = b.ReadInt32();
									a.HSBId = num4;
								}
							}
							else
							{
								if (a == null)
								{
									BufferPackage bufferPackage5 = new BufferPackage();
									ProtoReader.NoteObject(bufferPackage5, b);
									a = bufferPackage5;
								}
								int num4 = b.ReadInt32();
								a.HSId = num4;
							}
						}
						else
						{
							if (a == null)
							{
								BufferPackage bufferPackage6 = new BufferPackage();
								ProtoReader.NoteObject(bufferPackage6, b);
								a = bufferPackage6;
							}
							// Fields 2 and 3 both use ReadInt64, matching the 64-bit hero ids
							// written above.
							long num5 = b.ReadInt64();
							a.attackedHeroId = num5;
						}
					}
					else
					{
						if (a == null)
						{
							BufferPackage bufferPackage7 = new BufferPackage();
							ProtoReader.NoteObject(bufferPackage7, b);
							a = bufferPackage7;
						}
						long num5 = b.ReadInt64();
						a.attackHeroId = num5;
					}
				}
				else
				{
					if (a == null)
					{
						BufferPackage bufferPackage8 = new BufferPackage();
						ProtoReader.NoteObject(bufferPackage8, b);
						a = bufferPackage8;
					}
					int num4 = b.ReadInt32();
					a.team = num4;
				}
			}
			if (a == null)
			{
				BufferPackage bufferPackage9 = new BufferPackage();
				ProtoReader.NoteObject(bufferPackage9, b);
				a = bufferPackage9;
			}
			return a;
		}

		/// <summary>
		/// Writes ClassId, ObjId, PropId and valNum as int32 varints (fields 1 to 4), hero as
		/// nested field 5, and each InstHeroSkill as its own field 6 entry.
		/// </summary>
		private static void Write(CodeResult a, ProtoWriter b)
		{
			if (a.GetType() != typeof(CodeResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CodeResult), a.GetType());
			}
			int classId = a.ClassId;
			if (classId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(classId, b);
			}
			int objId = a.ObjId;
			if (objId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(objId, b);
			}
			int propId = a.PropId;
			if (propId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(propId, b);
			}
			int valNum = a.valNum;
			if (valNum != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(valNum, b);
			}
			if (a.hero != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(a.hero, b);
				Write(a.hero, b);
				ProtoWriter.EndSubItem(token, b);
			}
			List<InstHeroSkill> heroSkills = a.heroSkills;
			if (heroSkills != null)
			{
				// Skills are written one header per element, in list order, so the reader adds
				// them back in the same order.
				using (List<InstHeroSkill>.Enumerator enumerator = heroSkills.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						InstHeroSkill obj = enumerator.Current;
						ProtoWriter.WriteFieldHeader(6, WireType.String, b);
						SubItemToken token = ProtoWriter.StartSubItem(obj, b);
						Write(obj, b);
						ProtoWriter.EndSubItem(token, b);
					}
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads the four integers, the nested hero and the repeated heroSkills; any other field
		/// number goes to extension data.
		/// </summary>
		private static CodeResult Read(CodeResult a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (a == null)
										{
											CodeResult codeResult = new CodeResult();
											ProtoReader.NoteObject(codeResult, b);
											a = codeResult;
										}
										b.AppendExtensionData(a);
									}
									else
									{
										if (a == null)
										{
											CodeResult codeResult2 = new CodeResult();
											ProtoReader.NoteObject(codeResult2, b);
											a = codeResult2;
										}
										// The list starts from whatever a.heroSkills holds, or a
										// new empty list.
										List<InstHeroSkill> list = a.heroSkills;
										if (list == null)
										{
											list = new List<InstHeroSkill>();
										}
										// As with exports, consecutive field 6 entries are read in
										// one run. Each starts from default(InstHeroSkill), so
										// every skill is a new object.
										int fieldNumber = b.FieldNumber;
										do
										{
											List<InstHeroSkill> list2 = list;
											SubItemToken token = ProtoReader.StartSubItem(b);
											InstHeroSkill item = Read(default(InstHeroSkill), b);
											ProtoReader.EndSubItem(token, b);
											list2.Add(item);
										}
										while (b.TryReadFieldHeader(fieldNumber));
									}
								}
								else
								{
									if (a == null)
									{
										CodeResult codeResult3 = new CodeResult();
										ProtoReader.NoteObject(codeResult3, b);
										a = codeResult3;
									}
									SubItemToken token2 = ProtoReader.StartSubItem(b);
									// An existing hero on a is passed in, so its members are
									// merged rather than replaced.
									InstPlayerHero hero = Read(a.hero, b);
									ProtoReader.EndSubItem(token2, b);
									InstPlayerHero instPlayerHero = hero;
									if (instPlayerHero != null)
									{
										a.hero = instPlayerHero;
									}
								}
							}
							else
							{
								if (a == null)
								{
									CodeResult codeResult4 = new CodeResult();
									ProtoReader.NoteObject(codeResult4, b);
									a = codeResult4;
								}
								int num3 = b.ReadInt32();
								a.valNum = num3;
							}
						}
						else
						{
							if (a == null)
							{
								CodeResult codeResult5 = new CodeResult();
								ProtoReader.NoteObject(codeResult5, b);
								a = codeResult5;
							}
							int num3 = b.ReadInt32();
							a.PropId = num3;
						}
					}
					else
					{
						if (a == null)
						{
							CodeResult codeResult6 = new CodeResult();
							ProtoReader.NoteObject(codeResult6, b);
							a = codeResult6;
						}
						int num3 = b.ReadInt32();
						a.ObjId = num3;
					}
				}
				else
				{
					if (a == null)
					{
						CodeResult codeResult7 = new CodeResult();
						ProtoReader.NoteObject(codeResult7, b);
						a = codeResult7;
					}
					int num3 = b.ReadInt32();
					a.ClassId = num3;
				}
			}
			if (a == null)
			{
				CodeResult codeResult8 = new CodeResult();
				ProtoReader.NoteObject(codeResult8, b);
				a = codeResult8;
			}
			return a;
		}

		/// <summary>
		/// Writes ChannelId as a varint (field 1) and ChannelName and Version as length-delimited
		/// strings (fields 2 and 3).
		/// </summary>
		private static void Write(ConfigChannel a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ConfigChannel))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ConfigChannel), a.GetType());
			}
			int channelId = a.ChannelId;
			if (channelId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(channelId, b);
			}
			string channelName = a.ChannelName;
			// Null and empty strings are both skipped, so neither is written and the reader leaves
			// ChannelName at whatever value the object already has.
			if (channelName != null && channelName != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(channelName, b);
			}
			string version = a.Version;
			if (version != null && version != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				ProtoWriter.WriteString(version, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads ChannelId, ChannelName and Version; any other field number goes to extension data.
		/// </summary>
		private static ConfigChannel Read(ConfigChannel a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (a == null)
							{
								ConfigChannel configChannel = new ConfigChannel();
								ProtoReader.NoteObject(configChannel, b);
								a = configChannel;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								ConfigChannel configChannel2 = new ConfigChannel();
								ProtoReader.NoteObject(configChannel2, b);
								a = configChannel2;
							}
							string version = b.ReadString();
							// A string is only assigned when ReadString returns non-null, so a
							// null result leaves the existing Version in place.
							if (version != null)
							{
								a.Version = version;
							}
						}
					}
					else
					{
						if (a == null)
						{
							ConfigChannel configChannel3 = new ConfigChannel();
							ProtoReader.NoteObject(configChannel3, b);
							a = configChannel3;
						}
						string channelName = b.ReadString();
						if (channelName != null)
						{
							a.ChannelName = channelName;
						}
					}
				}
				else
				{
					if (a == null)
					{
						ConfigChannel configChannel4 = new ConfigChannel();
						ProtoReader.NoteObject(configChannel4, b);
						a = configChannel4;
					}
					int channelId = b.ReadInt32();
					a.ChannelId = channelId;
				}
			}
			if (a == null)
			{
				ConfigChannel configChannel5 = new ConfigChannel();
				ProtoReader.NoteObject(configChannel5, b);
				a = configChannel5;
			}
			return a;
		}

		/// <summary>
		/// Writes CCId and ZonId as int32 varints (fields 1 and 2) and Version as a string (field
		/// 3). Zero values and null or empty strings are skipped.
		/// </summary>
		private static void Write(ConfigCycConfig a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ConfigCycConfig))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ConfigCycConfig), a.GetType());
			}
			int cCId = a.CCId;
			if (cCId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(cCId, b);
			}
			int zonId = a.ZonId;
			if (zonId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(zonId, b);
			}
			string version = a.Version;
			// The same null-or-empty test used for ConfigChannel's strings decides whether Version
			// is written.
			if (version != null && version != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				ProtoWriter.WriteString(version, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
