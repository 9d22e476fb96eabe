/*
 * Pairs of static Write and Read routines turn client-to-server message objects into protobuf wire
 * data and back, using protobuf-net's ProtoWriter and ProtoReader. Each Write first rejects
 * subclasses of its message type. It then emits the known fields in ascending field number,
 * skipping zero numbers, null or empty strings and null lists, and ends by appending any stored
 * extension data. Each Read loops over field headers until the reader reports none, sends
 * recognised field numbers to members and hands every other field to the object's extension data.
 * The target object is created lazily, on the first field or at the end, and registered with the
 * reader; an instance passed in by the caller is filled in place, so members absent from the
 * stream keep their values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

namespace Com.Cyvenex.H1.Communication
{
	// Token: 0x0200014D RID: 333
	public sealed partial class CommunicationSerializer : TypeModel
	{
		// Token: 0x0600055A RID: 1370 RVA: 0x00009814 File Offset: 0x00007A14
		private static CSBeginBattle Read(CSBeginBattle value, ProtoReader reader)
		{
			// ReadFieldHeader returns the next field's number, and 0 once the message or stream is
			// exhausted, which ends the loop.
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The object is created only when a field actually arrives, so a
					// caller-supplied instance is updated in place. NoteObject registers the new
					// instance with the reader before any member is set.
					if (value == null)
					{
						CSBeginBattle cSBeginBattle = new CSBeginBattle();
						ProtoReader.NoteObject(cSBeginBattle, reader);
						value = cSBeginBattle;
					}
					// A repeated field 1 simply overwrites copyId, so the last value in the stream
					// wins.
					value.copyId = reader.ReadInt32();
					continue;
				}
				case 2:
				{
					if (value == null)
					{
						CSBeginBattle cSBeginBattle2 = new CSBeginBattle();
						ProtoReader.NoteObject(cSBeginBattle2, reader);
						value = cSBeginBattle2;
					}
					// Ids are added to the list the object already holds when it has one, so
					// reading into a populated instance extends heroIds rather than replacing it.
					List<int> list = value.heroIds;
					if (list == null)
					{
						list = new List<int>();
					}
					// Two encodings are accepted. In the unpacked form each id carries its own
					// varint header (tag byte 0x10 for field 2). In the packed form one
					// length-delimited field (tag 0x12) holds all the varints back to back.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						// TryReadFieldHeader consumes the next header only if it repeats this
						// field number, so a run of consecutive unpacked ids is read in one pass.
						// A different field ends the run and goes back to the outer loop; later
						// field-2 entries come back into this case.
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						continue;
					}
					// StartSubItem limits reading to the declared length, HasSubValue stops at
					// that boundary, and EndSubItem returns to the outer message. For example, ids
					// 3 and 7 packed arrive as 0x12 0x02 0x03 0x07.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
					continue;
				}
				}
				// Any field number other than 1 or 2 lands here and is kept in the object's
				// extension data rather than dropped, so a later Write can emit it again.
				if (value == null)
				{
					CSBeginBattle cSBeginBattle3 = new CSBeginBattle();
					ProtoReader.NoteObject(cSBeginBattle3, reader);
					value = cSBeginBattle3;
				}
				reader.AppendExtensionData(value);
			}
			// An empty stream still yields a fresh instance instead of null, so callers always
			// receive an object.
			if (value == null)
			{
				CSBeginBattle cSBeginBattle4 = new CSBeginBattle();
				ProtoReader.NoteObject(cSBeginBattle4, reader);
				value = cSBeginBattle4;
			}
			return value;
		}

		// Token: 0x0600055B RID: 1371 RVA: 0x00009A24 File Offset: 0x00007C24
		private static void Write(CSBeginGame value, ProtoWriter writer)
		{
			// Only the exact type is accepted. A subclass could carry members this routine does
			// not know, so ThrowUnexpectedSubtype raises an error instead of writing a partial
			// message.
			if (value.GetType() != typeof(CSBeginGame))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSBeginGame), value.GetType());
			}
			// Strings go out under a length-delimited header only when they are non-null and
			// non-empty. An empty deviceKey therefore produces no bytes, and on reading, the
			// target object keeps whatever deviceKey it already had.
			string deviceKey = value.deviceKey;
			if (deviceKey != null)
			{
				if (!(deviceKey == ""))
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(deviceKey, writer);
				}
			}
			// platformUserId is 64-bit and written as a varint, with zero omitted. For example, 0
			// costs no bytes, while 300 is written as header 0x10 followed by 0xAC 0x02.
			long platformUserId = value.platformUserId;
			if (platformUserId != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(platformUserId, writer);
			}
			string accountKey = value.accountKey;
			if (accountKey != null)
			{
				if (!(accountKey == ""))
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(accountKey, writer);
				}
			}
			// Fields 4, 6, 7 and 8 follow the same rule: a nonzero value is sent as a varint under
			// its field number, and zero is left out. Under standard protobuf encoding, a negative
			// int written this way takes ten bytes.
			int platformId = value.platformId;
			if (platformId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(platformId, writer);
			}
			string platformLoginStr = value.platformLoginStr;
			if (platformLoginStr != null)
			{
				if (!(platformLoginStr == ""))
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					ProtoWriter.WriteString(platformLoginStr, writer);
				}
			}
			int zoneId = value.zoneId;
			if (zoneId != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(zoneId, writer);
			}
			int pCId = value.PCId;
			if (pCId != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(pCId, writer);
			}
			int channelId = value.channelId;
			if (channelId != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(channelId, writer);
			}
			string versionNum = value.versionNum;
			if (versionNum != null)
			{
				if (!(versionNum == ""))
				{
					ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
					ProtoWriter.WriteString(versionNum, writer);
				}
			}
			// Extension data collected from unknown fields by an earlier Read is written after the
			// known fields, so a message passed through this code keeps fields it does not model.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x0600055C RID: 1372 RVA: 0x00009BF8 File Offset: 0x00007DF8
		private static CSBeginGame Read(CSBeginGame value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// The nested tests send field numbers 1 to 9 to their members. Any other number
				// falls through to the innermost branch and is stored as extension data.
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
											if (num != 8)
											{
												if (num != 9)
												{
													if (value == null)
													{
														CSBeginGame cSBeginGame = new CSBeginGame();
														ProtoReader.NoteObject(cSBeginGame, reader);
														value = cSBeginGame;
													}
													reader.AppendExtensionData(value);
												}
												else
												{
													if (value == null)
													{
														CSBeginGame cSBeginGame2 = new CSBeginGame();
														ProtoReader.NoteObject(cSBeginGame2, reader);
														value = cSBeginGame2;
													}
													// The string is assigned only when ReadString
													// returns non-null; a zero-length string on the wire
													// is assigned as the empty string.
													string versionNum = reader.ReadString();
													if (versionNum != null)
													{
														value.versionNum = versionNum;
													}
												}
											}
											else
											{
												if (value == null)
												{
													CSBeginGame cSBeginGame3 = new CSBeginGame();
													ProtoReader.NoteObject(cSBeginGame3, reader);
													value = cSBeginGame3;
												}
												value.channelId = reader.ReadInt32();
											}
										}
										else
										{
											if (value == null)
											{
												CSBeginGame cSBeginGame4 = new CSBeginGame();
												ProtoReader.NoteObject(cSBeginGame4, reader);
												value = cSBeginGame4;
											}
											value.PCId = reader.ReadInt32();
										}
									}
									else
									{
										if (value == null)
										{
											CSBeginGame cSBeginGame5 = new CSBeginGame();
											ProtoReader.NoteObject(cSBeginGame5, reader);
											value = cSBeginGame5;
										}
										value.zoneId = reader.ReadInt32();
									}
								}
								else
								{
									if (value == null)
									{
										CSBeginGame cSBeginGame6 = new CSBeginGame();
										ProtoReader.NoteObject(cSBeginGame6, reader);
										value = cSBeginGame6;
									}
									string platformLoginStr = reader.ReadString();
									if (platformLoginStr != null)
									{
										value.platformLoginStr = platformLoginStr;
									}
								}
							}
							else
							{
								if (value == null)
								{
									CSBeginGame cSBeginGame7 = new CSBeginGame();
									ProtoReader.NoteObject(cSBeginGame7, reader);
									value = cSBeginGame7;
								}
								value.platformId = reader.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								CSBeginGame cSBeginGame8 = new CSBeginGame();
								ProtoReader.NoteObject(cSBeginGame8, reader);
								value = cSBeginGame8;
							}
							string accountKey = reader.ReadString();
							if (accountKey != null)
							{
								value.accountKey = accountKey;
							}
						}
					}
					else
					{
						if (value == null)
						{
							CSBeginGame cSBeginGame9 = new CSBeginGame();
							ProtoReader.NoteObject(cSBeginGame9, reader);
							value = cSBeginGame9;
						}
						// platformUserId is read with ReadInt64 to match the WriteInt64 used for
						// field 2 in Write.
						value.platformUserId = reader.ReadInt64();
					}
				}
				else
				{
					if (value == null)
					{
						CSBeginGame cSBeginGame10 = new CSBeginGame();
						ProtoReader.NoteObject(cSBeginGame10, reader);
						value = cSBeginGame10;
					}
					string deviceKey = reader.ReadString();
					if (deviceKey != null)
					{
						value.deviceKey = deviceKey;
					}
				}
			}
			// A CSBeginGame whose fields were all default was written as zero bytes (apart from
			// extension data), and this step still turns that into an object.
			if (value == null)
			{
				CSBeginGame cSBeginGame11 = new CSBeginGame();
				ProtoReader.NoteObject(cSBeginGame11, reader);
				value = cSBeginGame11;
			}
			return value;
		}

		// Token: 0x0600055D RID: 1373 RVA: 0x0000A318 File Offset: 0x00008518
		private static void Write(CSBuyArenaTimes value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSBuyArenaTimes))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSBuyArenaTimes), value.GetType());
			}
			// The message models no fields, so only preserved extension data is written. An
			// instance without any produces an empty body.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x0600055E RID: 1374 RVA: 0x0000A340 File Offset: 0x00008540
		private static CSBuyArenaTimes Read(CSBuyArenaTimes value, ProtoReader reader)
		{
			int num;
			// No field number is known to this type, so every field read here goes into extension
			// data; the loop exists only to preserve them.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					CSBuyArenaTimes csbuyArenaTimes = new CSBuyArenaTimes();
					ProtoReader.NoteObject(csbuyArenaTimes, reader);
					value = csbuyArenaTimes;
				}
				reader.AppendExtensionData(value);
			}
			if (value == null)
			{
				CSBuyArenaTimes csbuyArenaTimes2 = new CSBuyArenaTimes();
				ProtoReader.NoteObject(csbuyArenaTimes2, reader);
				value = csbuyArenaTimes2;
			}
			return value;
		}

		// Token: 0x0600055F RID: 1375 RVA: 0x0000A3B0 File Offset: 0x000085B0
		private static void Write(CSBuyItemInShop value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSBuyItemInShop))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSBuyItemInShop), value.GetType());
			}
			// shopClassId goes out as 32-bit field 1 and SIId as 64-bit field 2, and each is
			// skipped when zero.
			int shopClassId = value.shopClassId;
			if (shopClassId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(shopClassId, writer);
			}
			long siid = value.SIId;
			if (siid != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(siid, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000560 RID: 1376 RVA: 0x0000A43C File Offset: 0x0000863C
		private static CSBuyItemInShop Read(CSBuyItemInShop value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 sets shopClassId, field 2 sets SIId, and anything else is preserved as
				// extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							CSBuyItemInShop csbuyItemInShop = new CSBuyItemInShop();
							ProtoReader.NoteObject(csbuyItemInShop, reader);
							value = csbuyItemInShop;
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							CSBuyItemInShop csbuyItemInShop2 = new CSBuyItemInShop();
							ProtoReader.NoteObject(csbuyItemInShop2, reader);
							value = csbuyItemInShop2;
						}
						// SIId is read as 64-bit, matching its WriteInt64 counterpart.
						value.SIId = reader.ReadInt64();
					}
				}
				else
				{
					if (value == null)
					{
						CSBuyItemInShop csbuyItemInShop3 = new CSBuyItemInShop();
						ProtoReader.NoteObject(csbuyItemInShop3, reader);
						value = csbuyItemInShop3;
					}
					value.shopClassId = reader.ReadInt32();
				}
			}
			if (value == null)
			{
				CSBuyItemInShop csbuyItemInShop4 = new CSBuyItemInShop();
				ProtoReader.NoteObject(csbuyItemInShop4, reader);
				value = csbuyItemInShop4;
			}
			return value;
		}

		// Token: 0x06000561 RID: 1377 RVA: 0x0000A52C File Offset: 0x0000872C
		private static void Write(CSBuyPower value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSBuyPower))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSBuyPower), value.GetType());
			}
			// As with the other field-less messages, the body consists only of extension data.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000562 RID: 1378 RVA: 0x0000A554 File Offset: 0x00008754
		private static CSBuyPower Read(CSBuyPower value, ProtoReader reader)
		{
			int num;
			// AppendExtensionData consumes the value of the field whose header was just read; that
			// is what lets the loop advance to the next header.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					CSBuyPower csbuyPower = new CSBuyPower();
					ProtoReader.NoteObject(csbuyPower, reader);
					value = csbuyPower;
				}
				reader.AppendExtensionData(value);
			}
			if (value == null)
			{
				CSBuyPower csbuyPower2 = new CSBuyPower();
				ProtoReader.NoteObject(csbuyPower2, reader);
				value = csbuyPower2;
			}
			return value;
		}

		// Token: 0x06000563 RID: 1379 RVA: 0x0000A5C4 File Offset: 0x000087C4
		private static void Write(CSBuySkillPoint value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSBuySkillPoint))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSBuySkillPoint), value.GetType());
			}
			// Nothing but extension data is emitted for this message.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000564 RID: 1380 RVA: 0x0000A5EC File Offset: 0x000087EC
		private static CSBuySkillPoint Read(CSBuySkillPoint value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					CSBuySkillPoint csbuySkillPoint = new CSBuySkillPoint();
					ProtoReader.NoteObject(csbuySkillPoint, reader);
					value = csbuySkillPoint;
				}
				reader.AppendExtensionData(value);
			}
			// A field-less message written without extension data is zero bytes long, and reading
			// those zero bytes still yields an object through this step.
			if (value == null)
			{
				CSBuySkillPoint csbuySkillPoint2 = new CSBuySkillPoint();
				ProtoReader.NoteObject(csbuySkillPoint2, reader);
				value = csbuySkillPoint2;
			}
			return value;
		}

		// Token: 0x06000565 RID: 1381 RVA: 0x0000A65C File Offset: 0x0000885C
		private static void Write(CSChanageHeadPoto value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSChanageHeadPoto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSChanageHeadPoto), value.GetType());
			}
			// HPId is the only modelled field, sent as varint field 1. A zero HPId leaves the body
			// empty apart from extension data.
			int hPId = value.HPId;
			if (hPId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(hPId, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000566 RID: 1382 RVA: 0x0000A6DC File Offset: 0x000088DC
		private static CSChanageHeadPoto Read(CSChanageHeadPoto value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 sets HPId; a repeated field 1 overwrites it, and other numbers are kept
				// as extension data.
				if (num != 1)
				{
					if (value == null)
					{
						CSChanageHeadPoto csChanageHeadPoto = new CSChanageHeadPoto();
						ProtoReader.NoteObject(csChanageHeadPoto, reader);
						value = csChanageHeadPoto;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						CSChanageHeadPoto csChanageHeadPoto2 = new CSChanageHeadPoto();
						ProtoReader.NoteObject(csChanageHeadPoto2, reader);
						value = csChanageHeadPoto2;
					}
					value.HPId = reader.ReadInt32();
				}
			}
			if (value == null)
			{
				CSChanageHeadPoto csChanageHeadPoto3 = new CSChanageHeadPoto();
				ProtoReader.NoteObject(csChanageHeadPoto3, reader);
				value = csChanageHeadPoto3;
			}
			return value;
		}

		// Token: 0x06000567 RID: 1383 RVA: 0x0000A764 File Offset: 0x00008964
		private static void Write(CSChangeArenaEnemy value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSChangeArenaEnemy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSChangeArenaEnemy), value.GetType());
			}
			// Only extension data is written, because this message has no modelled members.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000568 RID: 1384 RVA: 0x0000A78C File Offset: 0x0000898C
		private static CSChangeArenaEnemy Read(CSChangeArenaEnemy value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					CSChangeArenaEnemy csChangeArenaEnemy = new CSChangeArenaEnemy();
					ProtoReader.NoteObject(csChangeArenaEnemy, reader);
					value = csChangeArenaEnemy;
				}
				// Every field here is unknown and kept as extension data, so a relayed message is
				// not trimmed.
				reader.AppendExtensionData(value);
			}
			if (value == null)
			{
				CSChangeArenaEnemy csChangeArenaEnemy2 = new CSChangeArenaEnemy();
				ProtoReader.NoteObject(csChangeArenaEnemy2, reader);
				value = csChangeArenaEnemy2;
			}
			return value;
		}

		// Token: 0x06000569 RID: 1385 RVA: 0x0000A7FC File Offset: 0x000089FC
		private static void Write(CSChangeDefendHero value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSChangeDefendHero))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSChangeDefendHero), value.GetType());
			}
			// PMId is written as a 64-bit varint under field 1 and omitted when zero.
			long pmid = value.PMId;
			if (pmid != 0L)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt64(pmid, writer);
			}
			// heroIds is written unpacked, one header per element, and a null or empty list writes
			// nothing. For example, ids 3 and 7 become 0x10 0x03 0x10 0x07. Zero elements are
			// still written, unlike the scalar fields, so every entry survives the round trip.
			List<int> list = value.heroIds;
			if (list != null)
			{
				List<int> list2 = list;
				foreach (int heroId in list2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(heroId, writer);
				}
			}
			// mnum follows the list as field 3, which keeps fields in ascending order.
			int mnum = value.mnum;
			if (mnum != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(mnum, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x0600056A RID: 1386 RVA: 0x0000A938 File Offset: 0x00008B38
		private static CSChangeDefendHero Read(CSChangeDefendHero value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (value == null)
							{
								CSChangeDefendHero csChangeDefendHero = new CSChangeDefendHero();
								ProtoReader.NoteObject(csChangeDefendHero, reader);
								value = csChangeDefendHero;
							}
							reader.AppendExtensionData(value);
						}
						else
						{
							if (value == null)
							{
								CSChangeDefendHero csChangeDefendHero2 = new CSChangeDefendHero();
								ProtoReader.NoteObject(csChangeDefendHero2, reader);
								value = csChangeDefendHero2;
							}
							value.mnum = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							CSChangeDefendHero csChangeDefendHero3 = new CSChangeDefendHero();
							ProtoReader.NoteObject(csChangeDefendHero3, reader);
							value = csChangeDefendHero3;
						}
						// When the object already has a list, new ids are appended to it, so
						// merging into a populated instance extends heroIds.
						List<int> list = value.heroIds;
						if (list == null)
						{
							list = new List<int>();
						}
						// Unpacked and packed heroIds are both accepted, the same way as in the
						// CSBeginBattle reader, so either encoding of field 2 decodes to the same
						// ids.
						if (reader.WireType != WireType.String)
						{
							int fieldNumber = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
					}
				}
				else
				{
					if (value == null)
					{
						CSChangeDefendHero csChangeDefendHero4 = new CSChangeDefendHero();
						ProtoReader.NoteObject(csChangeDefendHero4, reader);
						value = csChangeDefendHero4;
					}
					// PMId is read as 64-bit to match the WriteInt64 in the Write routine.
					value.PMId = reader.ReadInt64();
				}
			}
			if (value == null)
			{
				CSChangeDefendHero csChangeDefendHero5 = new CSChangeDefendHero();
				ProtoReader.NoteObject(csChangeDefendHero5, reader);
				value = csChangeDefendHero5;
			}
			return value;
		}

		// Token: 0x0600056B RID: 1387 RVA: 0x0000AC14 File Offset: 0x00008E14
		private static void Write(CSChangeLastLoginTime value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSChangeLastLoginTime))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSChangeLastLoginTime), value.GetType());
			}
			// The body holds only extension data.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x0600056C RID: 1388 RVA: 0x0000AC3C File Offset: 0x00008E3C
		private static CSChangeLastLoginTime Read(CSChangeLastLoginTime value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					CSChangeLastLoginTime csChangeLastLoginTime = new CSChangeLastLoginTime();
					ProtoReader.NoteObject(csChangeLastLoginTime, reader);
					value = csChangeLastLoginTime;
				}
				// Each field is unknown to this message and is kept as extension data.
				reader.AppendExtensionData(value);
			}
			if (value == null)
			{
				CSChangeLastLoginTime csChangeLastLoginTime2 = new CSChangeLastLoginTime();
				ProtoReader.NoteObject(csChangeLastLoginTime2, reader);
				value = csChangeLastLoginTime2;
			}
			return value;
		}

		// Token: 0x0600056D RID: 1389 RVA: 0x0000ACAC File Offset: 0x00008EAC
		private static void Write(CSChangePlayerName value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSChangePlayerName))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSChangePlayerName), value.GetType());
			}
			// randomName is the only modelled field; a null or empty name is not sent at all.
			string randomName = value.randomName;
			if (randomName != null)
			{
				if (!(randomName == ""))
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(randomName, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x0600056E RID: 1390 RVA: 0x0000AD3C File Offset: 0x00008F3C
		private static CSChangePlayerName Read(CSChangePlayerName value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						CSChangePlayerName csChangePlayerName = new CSChangePlayerName();
						ProtoReader.NoteObject(csChangePlayerName, reader);
						value = csChangePlayerName;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						CSChangePlayerName csChangePlayerName2 = new CSChangePlayerName();
						ProtoReader.NoteObject(csChangePlayerName2, reader);
						value = csChangePlayerName2;
					}
					// A non-null result replaces randomName; if the field never appears, the name
					// already on the object stays.
					string randomName = reader.ReadString();
					if (randomName != null)
					{
						value.randomName = randomName;
					}
				}
			}
			if (value == null)
			{
				CSChangePlayerName csChangePlayerName3 = new CSChangePlayerName();
				ProtoReader.NoteObject(csChangePlayerName3, reader);
				value = csChangePlayerName3;
			}
			return value;
		}

		// Token: 0x0600056F RID: 1391 RVA: 0x0000AE34 File Offset: 0x00009034
		private static void Write(CSChangeUserGuide value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSChangeUserGuide))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSChangeUserGuide), value.GetType());
			}
			// type and num become fields 1 and 2. For example, type 2 with num 0 writes only 0x08
			// 0x02, and on reading, num keeps its existing value.
			int type = value.type;
			if (type != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(type, writer);
			}
			int num = value.num;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000570 RID: 1392 RVA: 0x0000AEC0 File Offset: 0x000090C0
		private static CSChangeUserGuide Read(CSChangeUserGuide value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 sets type, field 2 sets num, and other numbers go to extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							CSChangeUserGuide csChangeUserGuide = new CSChangeUserGuide();
							ProtoReader.NoteObject(csChangeUserGuide, reader);
							value = csChangeUserGuide;
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							CSChangeUserGuide csChangeUserGuide2 = new CSChangeUserGuide();
							ProtoReader.NoteObject(csChangeUserGuide2, reader);
							value = csChangeUserGuide2;
						}
						value.num = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						CSChangeUserGuide csChangeUserGuide3 = new CSChangeUserGuide();
						ProtoReader.NoteObject(csChangeUserGuide3, reader);
						value = csChangeUserGuide3;
					}
					value.type = reader.ReadInt32();
				}
			}
			if (value == null)
			{
				CSChangeUserGuide csChangeUserGuide4 = new CSChangeUserGuide();
				ProtoReader.NoteObject(csChangeUserGuide4, reader);
				value = csChangeUserGuide4;
			}
			return value;
		}

		// Token: 0x06000571 RID: 1393 RVA: 0x0000B060 File Offset: 0x00009260
		private static void Write(CSCheckOrder value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSCheckOrder))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSCheckOrder), value.GetType());
			}
			// orderId is sent as field 1 only when it has at least one character.
			string orderId = value.orderId;
			if (orderId != null)
			{
				if (!(orderId == ""))
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(orderId, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000572 RID: 1394 RVA: 0x0000B0F0 File Offset: 0x000092F0
		private static CSCheckOrder Read(CSCheckOrder value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						CSCheckOrder csCheckOrder = new CSCheckOrder();
						ProtoReader.NoteObject(csCheckOrder, reader);
						value = csCheckOrder;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						CSCheckOrder csCheckOrder2 = new CSCheckOrder();
						ProtoReader.NoteObject(csCheckOrder2, reader);
						value = csCheckOrder2;
					}
					// A null result is ignored, so orderId keeps its prior value.
					string orderId = reader.ReadString();
					if (orderId != null)
					{
						value.orderId = orderId;
					}
				}
			}
			if (value == null)
			{
				CSCheckOrder csCheckOrder3 = new CSCheckOrder();
				ProtoReader.NoteObject(csCheckOrder3, reader);
				value = csCheckOrder3;
			}
			return value;
		}

		// Token: 0x06000573 RID: 1395 RVA: 0x0000B1C0 File Offset: 0x000093C0
		private static void Write(CSCheckSDK value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSCheckSDK))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSCheckSDK), value.GetType());
			}
			// platformId and platformLoginStr use numbers 1 and 2 here, whereas CSBeginGame sends
			// members with the same names as 4 and 5. Field numbers are per message, so each table
			// must stay matched with its own reader.
			int platformId = value.platformId;
			if (platformId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(platformId, writer);
			}
			string platformLoginStr = value.platformLoginStr;
			if (platformLoginStr != null)
			{
				if (!(platformLoginStr == ""))
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(platformLoginStr, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		// Token: 0x06000574 RID: 1396 RVA: 0x0000B250 File Offset: 0x00009450
		private static CSCheckSDK Read(CSCheckSDK value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Field 1 sets platformId, field 2 sets platformLoginStr, and anything else is
				// stored as extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							CSCheckSDK csCheckSDK = new CSCheckSDK();
							ProtoReader.NoteObject(csCheckSDK, reader);
							value = csCheckSDK;
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							CSCheckSDK csCheckSDK2 = new CSCheckSDK();
							ProtoReader.NoteObject(csCheckSDK2, reader);
							value = csCheckSDK2;
						}
						string platformLoginStr = reader.ReadString();
						if (platformLoginStr != null)
						{
							value.platformLoginStr = platformLoginStr;
						}
					}
				}
				else
				{
					if (value == null)
					{
						CSCheckSDK csCheckSDK3 = new CSCheckSDK();
						ProtoReader.NoteObject(csCheckSDK3, reader);
						value = csCheckSDK3;
					}
					value.platformId = reader.ReadInt32();
				}
			}
			if (value == null)
			{
				CSCheckSDK csCheckSDK4 = new CSCheckSDK();
				ProtoReader.NoteObject(csCheckSDK4, reader);
				value = csCheckSDK4;
			}
			return value;
		}

		// Token: 0x06000575 RID: 1397 RVA: 0x0000B330 File Offset: 0x00009530
		private static void Write(CSConfirmApply value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(CSConfirmApply))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CSConfirmApply), value.GetType());
			}
			// applyId, yesOrno and unionId become varint fields 1 to 3. A zero in any of them is
			// omitted, so a yesOrno of 0 cannot be told apart on the wire from a yesOrno that was
			// never set.
			int applyId = value.applyId;
			if (applyId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(applyId, writer);
			}
			int yesOrno = value.yesOrno;
			if (yesOrno != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(yesOrno, writer);
			}
			int unionId = value.unionId;
			if (unionId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(unionId, writer);
			}
			// Extension data is written last, after the three known fields.
			ProtoWriter.AppendExtensionData(value, writer);
		}
	}
}
