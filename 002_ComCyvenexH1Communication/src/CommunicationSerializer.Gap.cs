using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : TypeModel
	{
		// Keys 174-179 and 340-368: the methods missing between 17.cs and 18.cs and between 41.cs and 42.cs.
		// SCAskSignInPlayerInfo, SCAskTaskList and SCEndAttackMineral use field 1 by assumption.

		private static DictHeadPoto Read(DictHeadPoto value, ProtoReader source)
		{
			int num;
			// ReadFieldHeader yields 0 at the end of the enclosing sub-item or of the stream, so
			// the loop stops at the length boundary set by the caller's StartSubItem and does not
			// run into the parent's fields. Fields may arrive in any order and more than once. A
			// repeated scalar field overwrites the earlier value, so the last one wins.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							value = new DictHeadPoto();
							// The instance is created only when the first field arrives, and it is
							// registered with the reader straight away, before anything nested
							// inside it is read. Every case repeats this guard because any field,
							// including an unknown one, can be the first on the wire.
							ProtoReader.NoteObject(value, source);
						}
						value.HPId = source.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							value = new DictHeadPoto();
							ProtoReader.NoteObject(value, source);
						}
						value.HPTId = source.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							value = new DictHeadPoto();
							ProtoReader.NoteObject(value, source);
						}
						value.HeroId = source.ReadInt32();
						break;
					case 4:
					{
						if (value == null)
						{
							value = new DictHeadPoto();
							ProtoReader.NoteObject(value, source);
						}
						string resourceName = source.ReadString();
						// The null guard keeps any value already on the instance if ReadString
						// gives null. An empty string on the wire is assigned as an empty string.
						if (resourceName != null)
						{
							value.ResourceName = resourceName;
						}
						break;
					}
					case 5:
						if (value == null)
						{
							value = new DictHeadPoto();
							ProtoReader.NoteObject(value, source);
						}
						value.ShowOrder = source.ReadInt32();
						break;
					default:
						if (value == null)
						{
							value = new DictHeadPoto();
							ProtoReader.NoteObject(value, source);
						}
						// Unknown field numbers are kept as extension data on the instance rather
						// than skipped. A message from a peer with a newer schema therefore
						// survives a read and write unchanged, because the matching Write re-emits
						// those bytes through AppendExtensionData.
						source.AppendExtensionData(value);
						break;
				}
			}
			// An empty message, such as a zero-length sub-item or an empty stream, never enters
			// the loop body, so the instance is made here. Callers always get a non-null object
			// with every member at its initial value, never null.
			if (value == null)
			{
				value = new DictHeadPoto();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// DictHeadPotoType fields are 1 HPTId, 2 Name, 3 PotoDesc, 4 IsPlayerHeadPoto and 5
		/// LimitHQId. These numbers and the ones in the matching Read form the wire contract with
		/// the peer; renumbering only one side misassigns values. IsPlayerHeadPoto travels as a
		/// length-delimited string, not as a varint boolean.
		/// </summary>
		private static void Write(DictHeadPotoType value, ProtoWriter dest)
		{
			// The type must match exactly. This writer knows only the five members below, so an
			// instance of a derived type would silently lose its extra data;
			// ThrowUnexpectedSubtype raises an exception instead.
			if (value.GetType() != typeof(DictHeadPotoType))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeadPotoType), value.GetType());
			}
			int hPTId = value.HPTId;
			// Zero is never written. A reader that finds field 1 absent leaves HPTId at the value
			// a new instance starts with, so zero survives a round trip only while that initial
			// value is zero. A negative int32 is sign-extended to 64 bits as a varint: -1 costs
			// ten data bytes plus one tag byte.
			if (hPTId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hPTId, dest);
			}
			string name = value.Name;
			// Null and empty strings are both omitted, so the wire cannot tell them apart. The
			// reader leaves the member at its initial value in either case.
			if (name != null && name != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(name, dest);
			}
			string potoDesc = value.PotoDesc;
			if (potoDesc != null && potoDesc != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(potoDesc, dest);
			}
			string isPlayerHeadPoto = value.IsPlayerHeadPoto;
			if (isPlayerHeadPoto != null && isPlayerHeadPoto != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(isPlayerHeadPoto, dest);
			}
			int limitHQId = value.LimitHQId;
			if (limitHQId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(limitHQId, dest);
			}
			// Extension data captured by Read goes last, after all known fields. Readers accept
			// fields in any order, so its position does not change the decoded result, but it must
			// stay inside the same sub-item the caller opened.
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// This reader mirrors the writer above, and each case number must match the number used
		/// there. A field sent with a different wire type than a case expects is not silently
		/// skipped; it reaches that case's read call.
		/// </summary>
		private static DictHeadPotoType Read(DictHeadPotoType value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							value = new DictHeadPotoType();
							ProtoReader.NoteObject(value, source);
						}
						value.HPTId = source.ReadInt32();
						break;
					case 2:
					{
						if (value == null)
						{
							value = new DictHeadPotoType();
							ProtoReader.NoteObject(value, source);
						}
						string name = source.ReadString();
						if (name != null)
						{
							value.Name = name;
						}
						break;
					}
					case 3:
					{
						if (value == null)
						{
							value = new DictHeadPotoType();
							ProtoReader.NoteObject(value, source);
						}
						string potoDesc = source.ReadString();
						if (potoDesc != null)
						{
							value.PotoDesc = potoDesc;
						}
						break;
					}
					case 4:
					{
						if (value == null)
						{
							value = new DictHeadPotoType();
							ProtoReader.NoteObject(value, source);
						}
						string isPlayerHeadPoto = source.ReadString();
						if (isPlayerHeadPoto != null)
						{
							value.IsPlayerHeadPoto = isPlayerHeadPoto;
						}
						break;
					}
					case 5:
						if (value == null)
						{
							value = new DictHeadPotoType();
							ProtoReader.NoteObject(value, source);
						}
						value.LimitHQId = source.ReadInt32();
						break;
					default:
						if (value == null)
						{
							value = new DictHeadPotoType();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new DictHeadPotoType();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// DictHero has 27 fields. Fields 1 to 15 take a one-byte tag and fields 16 to 27 a
		/// two-byte tag, because a tag holds the field number shifted left three bits and each
		/// varint byte carries seven bits. Field 15 gives 15 &lt;&lt; 3 = 120, which fits in one
		/// byte; field 16 gives 128, which needs a second byte.
		/// </summary>
		private static void Write(DictHero value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(DictHero))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHero), value.GetType());
			}
			int heroId = value.HeroId;
			if (heroId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(heroId, dest);
			}
			string heroName = value.HeroName;
			if (heroName != null && heroName != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(heroName, dest);
			}
			string heroSex = value.HeroSex;
			if (heroSex != null && heroSex != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(heroSex, dest);
			}
			int careerId = value.CareerId;
			if (careerId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(careerId, dest);
			}
			int defaultStarId = value.DefaultStarId;
			if (defaultStarId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(defaultStarId, dest);
			}
			float defaultSTR = value.DefaultSTR;
			// A float is skipped only when it compares equal to 0f. Negative zero also compares
			// equal, so -0f is dropped and reads back as the initial value. NaN never equals 0f,
			// so it is always written.
			if (defaultSTR != 0f)
			{
				// Fixed32 sends a float as exactly four little-endian bytes, so field 6 always
				// costs five bytes: one tag byte, (6 << 3) | 5 = 53, plus four data bytes.
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultSTR, dest);
			}
			float defaultAGI = value.DefaultAGI;
			if (defaultAGI != 0f)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultAGI, dest);
			}
			float defaultINT = value.DefaultINT;
			if (defaultINT != 0f)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultINT, dest);
			}
			float defaultPhyATK = value.DefaultPhyATK;
			if (defaultPhyATK != 0f)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultPhyATK, dest);
			}
			float defaultMagATK = value.DefaultMagATK;
			if (defaultMagATK != 0f)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultMagATK, dest);
			}
			float defaultPhyDEF = value.DefaultPhyDEF;
			if (defaultPhyDEF != 0f)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultPhyDEF, dest);
			}
			float defaultMagDEF = value.DefaultMagDEF;
			if (defaultMagDEF != 0f)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultMagDEF, dest);
			}
			float defaultHP = value.DefaultHP;
			if (defaultHP != 0f)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultHP, dest);
			}
			float defaultPhyCrit = value.DefaultPhyCrit;
			if (defaultPhyCrit != 0f)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(defaultPhyCrit, dest);
			}
			int starGoodsId = value.StarGoodsId;
			if (starGoodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
				ProtoWriter.WriteInt32(starGoodsId, dest);
			}
			int goldNum = value.GoldNum;
			if (goldNum != 0)
			{
				// This is the first field whose tag needs two bytes. Every field from here to 27
				// costs one byte more than it would with a number below 16.
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				ProtoWriter.WriteInt32(goldNum, dest);
			}
			string heroDesc = value.HeroDesc;
			if (heroDesc != null && heroDesc != "")
			{
				ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
				ProtoWriter.WriteString(heroDesc, dest);
			}
			string voiceover = value.Voiceover;
			if (voiceover != null && voiceover != "")
			{
				ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
				ProtoWriter.WriteString(voiceover, dest);
			}
			int battlePos = value.BattlePos;
			if (battlePos != 0)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
				ProtoWriter.WriteInt32(battlePos, dest);
			}
			int battlePosWeight = value.BattlePosWeight;
			if (battlePosWeight != 0)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
				ProtoWriter.WriteInt32(battlePosWeight, dest);
			}
			float height = value.Height;
			if (height != 0f)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(height, dest);
			}
			float speed = value.Speed;
			if (speed != 0f)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(speed, dest);
			}
			float halfWidth = value.HalfWidth;
			if (halfWidth != 0f)
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(halfWidth, dest);
			}
			bool isShow = value.IsShow;
			// Only true is written. False is the absent state, so it reads back as whatever a new
			// DictHero starts with.
			if (isShow)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(isShow, dest);
			}
			string resourceName = value.ResourceName;
			if (resourceName != null && resourceName != "")
			{
				ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
				ProtoWriter.WriteString(resourceName, dest);
			}
			int typeClassId = value.TypeClassId;
			if (typeClassId != 0)
			{
				ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
				ProtoWriter.WriteInt32(typeClassId, dest);
			}
			string deadVoiceName = value.DeadVoiceName;
			if (deadVoiceName != null && deadVoiceName != "")
			{
				ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
				ProtoWriter.WriteString(deadVoiceName, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// The float cases use ReadSingle, which matches the Fixed32 encoding in the writer.
		/// Changing either side to another numeric encoding breaks compatibility with peers that
		/// still use the first.
		/// </summary>
		private static DictHero Read(DictHero value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.HeroId = source.ReadInt32();
						break;
					case 2:
					{
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						string heroName = source.ReadString();
						if (heroName != null)
						{
							value.HeroName = heroName;
						}
						break;
					}
					case 3:
					{
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						string heroSex = source.ReadString();
						if (heroSex != null)
						{
							value.HeroSex = heroSex;
						}
						break;
					}
					case 4:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.CareerId = source.ReadInt32();
						break;
					case 5:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultStarId = source.ReadInt32();
						break;
					case 6:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultSTR = source.ReadSingle();
						break;
					case 7:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultAGI = source.ReadSingle();
						break;
					case 8:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultINT = source.ReadSingle();
						break;
					case 9:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultPhyATK = source.ReadSingle();
						break;
					case 10:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultMagATK = source.ReadSingle();
						break;
					case 11:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultPhyDEF = source.ReadSingle();
						break;
					case 12:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultMagDEF = source.ReadSingle();
						break;
					case 13:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultHP = source.ReadSingle();
						break;
					case 14:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.DefaultPhyCrit = source.ReadSingle();
						break;
					case 15:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.StarGoodsId = source.ReadInt32();
						break;
					case 16:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.GoldNum = source.ReadInt32();
						break;
					case 17:
					{
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						string heroDesc = source.ReadString();
						if (heroDesc != null)
						{
							value.HeroDesc = heroDesc;
						}
						break;
					}
					case 18:
					{
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						string voiceover = source.ReadString();
						if (voiceover != null)
						{
							value.Voiceover = voiceover;
						}
						break;
					}
					case 19:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.BattlePos = source.ReadInt32();
						break;
					case 20:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.BattlePosWeight = source.ReadInt32();
						break;
					case 21:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.Height = source.ReadSingle();
						break;
					case 22:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.Speed = source.ReadSingle();
						break;
					case 23:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.HalfWidth = source.ReadSingle();
						break;
					case 24:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.IsShow = source.ReadBoolean();
						break;
					case 25:
					{
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						string resourceName = source.ReadString();
						if (resourceName != null)
						{
							value.ResourceName = resourceName;
						}
						break;
					}
					case 26:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						value.TypeClassId = source.ReadInt32();
						break;
					case 27:
					{
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						string deadVoiceName = source.ReadString();
						if (deadVoiceName != null)
						{
							value.DeadVoiceName = deadVoiceName;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new DictHero();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new DictHero();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// Fields are 1 HQId, 2 HQName and 3 HQLevel.
		/// </summary>
		private static void Write(DictHeroQuality value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(DictHeroQuality))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroQuality), value.GetType());
			}
			int hQId = value.HQId;
			if (hQId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hQId, dest);
			}
			string hQName = value.HQName;
			if (hQName != null && hQName != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(hQName, dest);
			}
			int hQLevel = value.HQLevel;
			if (hQLevel != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hQLevel, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static DictHeroQuality Read(DictHeroQuality value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							value = new DictHeroQuality();
							ProtoReader.NoteObject(value, source);
						}
						value.HQId = source.ReadInt32();
						break;
					case 2:
					{
						if (value == null)
						{
							value = new DictHeroQuality();
							ProtoReader.NoteObject(value, source);
						}
						string hQName = source.ReadString();
						if (hQName != null)
						{
							value.HQName = hQName;
						}
						break;
					}
					case 3:
						if (value == null)
						{
							value = new DictHeroQuality();
							ProtoReader.NoteObject(value, source);
						}
						value.HQLevel = source.ReadInt32();
						break;
					default:
						if (value == null)
						{
							value = new DictHeroQuality();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new DictHeroQuality();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// Five int32 fields, each skipped when zero: 1 HQGId, 2 HeroId, 3 HQId, 4 EquipLocation
		/// and 5 GoodsId. If every member is zero the body is empty, and the reader still returns a
		/// new instance for it.
		/// </summary>
		private static void Write(DictHeroQualityEquip value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(DictHeroQualityEquip))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroQualityEquip), value.GetType());
			}
			int hQGId = value.HQGId;
			if (hQGId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hQGId, dest);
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
			int equipLocation = value.EquipLocation;
			if (equipLocation != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(equipLocation, dest);
			}
			int goodsId = value.GoodsId;
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(goodsId, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static DictHeroQualityEquip Read(DictHeroQualityEquip value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							value = new DictHeroQualityEquip();
							ProtoReader.NoteObject(value, source);
						}
						value.HQGId = source.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							value = new DictHeroQualityEquip();
							ProtoReader.NoteObject(value, source);
						}
						value.HeroId = source.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							value = new DictHeroQualityEquip();
							ProtoReader.NoteObject(value, source);
						}
						value.HQId = source.ReadInt32();
						break;
					case 4:
						if (value == null)
						{
							value = new DictHeroQualityEquip();
							ProtoReader.NoteObject(value, source);
						}
						value.EquipLocation = source.ReadInt32();
						break;
					case 5:
						if (value == null)
						{
							value = new DictHeroQualityEquip();
							ProtoReader.NoteObject(value, source);
						}
						value.GoodsId = source.ReadInt32();
						break;
					default:
						if (value == null)
						{
							value = new DictHeroQualityEquip();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new DictHeroQualityEquip();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// FightPower is a float sent as Fixed32 on field 4; the other three fields are varints.
		/// With HQFId 1, HeroId 2, HQId 3 and FightPower 1.5 the body is 3 × 2 bytes plus 5 bytes,
		/// 11 bytes in all.
		/// </summary>
		private static void Write(DictHeroQualityFightPower value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(DictHeroQualityFightPower))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeroQualityFightPower), value.GetType());
			}
			int hQFId = value.HQFId;
			if (hQFId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hQFId, dest);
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
			float fightPower = value.FightPower;
			if (fightPower != 0f)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(fightPower, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Field 1 is a repeated InstShopItem sub-message stored in itmes, and field 2 is the
		/// string nextAutoStr.
		/// </summary>
		private static SCAskShopItemList Read(SCAskShopItemList value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCAskShopItemList();
							ProtoReader.NoteObject(value, source);
						}
						// The list is taken from the instance and is only appended to. This reader
						// never creates or clears it, so it must already exist, and items already
						// in it are kept with the new ones added after them.
						List<InstShopItem> itmes = value.itmes;
						// FieldNumber is captured before the loop because TryReadFieldHeader
						// compares each following header against it.
						int field = source.FieldNumber;
						// The outer loop has already consumed the header of the first item, so one
						// item is read unconditionally. TryReadFieldHeader then consumes the next
						// header only if it has the same field number and leaves any other header
						// for the outer loop. Items separated by other fields re-enter this case
						// and are appended to the same list, so wire order is kept.
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							// Null is passed so each element is a new instance. Passing an
							// existing object would merge successive elements into that one
							// object.
							InstShopItem item = Read((InstShopItem)null, source);
							// EndSubItem must receive the token from the matching StartSubItem. It
							// restores the outer length limit before the next header is read.
							ProtoReader.EndSubItem(subToken, source);
							itmes.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 2:
					{
						if (value == null)
						{
							value = new SCAskShopItemList();
							ProtoReader.NoteObject(value, source);
						}
						string nextAutoStr = source.ReadString();
						if (nextAutoStr != null)
						{
							value.nextAutoStr = nextAutoStr;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCAskShopItemList();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAskShopItemList();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// This message declares no fields, so only extension data is written. An instance built
		/// locally rather than read from the wire produces an empty body.
		/// </summary>
		private static void Write(SCAskSignInInfo value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCAskSignInInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCAskSignInInfo), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Every field number falls through to the default case and is kept as extension data. An
		/// instance that is read and then written again therefore echoes the received fields
		/// unchanged.
		/// </summary>
		private static SCAskSignInInfo Read(SCAskSignInInfo value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCAskSignInInfo();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAskSignInInfo();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// The single field 1 carries one InstPlayerExtendsProp sub-message.
		/// </summary>
		private static void Write(SCAskSignInPlayerInfo value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCAskSignInPlayerInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCAskSignInPlayerInfo), value.GetType());
			}
			InstPlayerExtendsProp info = value.info;
			if (info != null)
			{
				// A sub-message is length-delimited, which is why it is tagged WireType.String.
				// Null means the field is absent.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem opens a length-delimited block and EndSubItem closes it once the
				// nested Write has finished. The token pairs the two calls, so they must not be
				// reordered or interleaved with another sub-item.
				SubItemToken subToken = ProtoWriter.StartSubItem(info, dest);
				Write(info, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCAskSignInPlayerInfo Read(SCAskSignInPlayerInfo value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCAskSignInPlayerInfo();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						// The current info is passed in, so if field 1 appears twice, the second
						// occurrence merges into the object built from the first rather than
						// replacing it, following the protobuf merge rule for embedded messages.
						InstPlayerExtendsProp info = Read(value.info, source);
						ProtoReader.EndSubItem(subToken, source);
						if (info != null)
						{
							value.info = info;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCAskSignInPlayerInfo();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAskSignInPlayerInfo();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCAskTaskList value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCAskTaskList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCAskTaskList), value.GetType());
			}
			// Each element is written as its own field-1 entry, one sub-message per element, not
			// as a packed block. An empty list and a null list both write nothing, so the reader
			// cannot tell them apart.
			List<InstPlayerTask> playerTask = value.playerTask;
			if (playerTask != null)
			{
				// Elements are written in list order. The reader appends them in the same order,
				// so index positions survive a round trip into an initially empty list.
				foreach (InstPlayerTask item in playerTask)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCAskTaskList Read(SCAskTaskList value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCAskTaskList();
							ProtoReader.NoteObject(value, source);
						}
						// Like the other repeated cases, this one relies on playerTask already
						// existing on the instance.
						List<InstPlayerTask> playerTask = value.playerTask;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerTask item = Read((InstPlayerTask)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerTask.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					default:
						if (value == null)
						{
							value = new SCAskTaskList();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAskTaskList();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCAskUnionApply value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCAskUnionApply))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCAskUnionApply), value.GetType());
			}
			// Field 1 repeats UnionApplyInfo. The entries go out in list order under the same
			// field number.
			List<UnionApplyInfo> info = value.info;
			if (info != null)
			{
				foreach (UnionApplyInfo item in info)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCAskUnionApply Read(SCAskUnionApply value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCAskUnionApply();
							ProtoReader.NoteObject(value, source);
						}
						List<UnionApplyInfo> info = value.info;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							UnionApplyInfo item = Read((UnionApplyInfo)null, source);
							ProtoReader.EndSubItem(subToken, source);
							info.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					default:
						if (value == null)
						{
							value = new SCAskUnionApply();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAskUnionApply();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCAskUnionInfo value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCAskUnionInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCAskUnionInfo), value.GetType());
			}
			// isHaveUion travels as an int32 varint. Zero is not written, so zero and absent read
			// back the same.
			int isHaveUion = value.isHaveUion;
			if (isHaveUion != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(isHaveUion, dest);
			}
			// Fields 2, 3 and 4 are independent optional sub-messages. The writer sends every one
			// that is non-null, and nothing here requires exactly one of them to be present.
			InstUnionPlayer myUnionPlayer = value.myUnionPlayer;
			if (myUnionPlayer != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(myUnionPlayer, dest);
				Write(myUnionPlayer, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			NoUnionShow noUnionShow = value.noUnionShow;
			if (noUnionShow != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(noUnionShow, dest);
				Write(noUnionShow, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			UnionShow unionShow = value.unionShow;
			if (unionShow != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(unionShow, dest);
				Write(unionShow, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			string worshipStr = value.worshipStr;
			if (worshipStr != null && worshipStr != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(worshipStr, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCAskUnionInfo Read(SCAskUnionInfo value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							value = new SCAskUnionInfo();
							ProtoReader.NoteObject(value, source);
						}
						value.isHaveUion = source.ReadInt32();
						break;
					case 2:
					{
						if (value == null)
						{
							value = new SCAskUnionInfo();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						// Passing the existing myUnionPlayer merges a second occurrence of field 2
						// into the first one instead of replacing it.
						InstUnionPlayer myUnionPlayer = Read(value.myUnionPlayer, source);
						ProtoReader.EndSubItem(subToken, source);
						if (myUnionPlayer != null)
						{
							value.myUnionPlayer = myUnionPlayer;
						}
						break;
					}
					case 3:
					{
						if (value == null)
						{
							value = new SCAskUnionInfo();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						NoUnionShow noUnionShow = Read(value.noUnionShow, source);
						ProtoReader.EndSubItem(subToken, source);
						if (noUnionShow != null)
						{
							value.noUnionShow = noUnionShow;
						}
						break;
					}
					case 4:
					{
						if (value == null)
						{
							value = new SCAskUnionInfo();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						UnionShow unionShow = Read(value.unionShow, source);
						ProtoReader.EndSubItem(subToken, source);
						if (unionShow != null)
						{
							value.unionShow = unionShow;
						}
						break;
					}
					case 5:
					{
						if (value == null)
						{
							value = new SCAskUnionInfo();
							ProtoReader.NoteObject(value, source);
						}
						string worshipStr = source.ReadString();
						if (worshipStr != null)
						{
							value.worshipStr = worshipStr;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCAskUnionInfo();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAskUnionInfo();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCAskZoneList value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCAskZoneList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCAskZoneList), value.GetType());
			}
			// zoneInfos goes out as repeated field 1, one ConfigZone sub-message per element.
			List<ConfigZone> zoneInfos = value.zoneInfos;
			if (zoneInfos != null)
			{
				foreach (ConfigZone item in zoneInfos)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCAskZoneList Read(SCAskZoneList value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCAskZoneList();
							ProtoReader.NoteObject(value, source);
						}
						List<ConfigZone> zoneInfos = value.zoneInfos;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							ConfigZone item = Read((ConfigZone)null, source);
							ProtoReader.EndSubItem(subToken, source);
							zoneInfos.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					default:
						if (value == null)
						{
							value = new SCAskZoneList();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAskZoneList();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// SCAutoEquipEnchanting declares no fields. Its body is extension data only, so it
		/// round-trips whatever the peer sent.
		/// </summary>
		private static void Write(SCAutoEquipEnchanting value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCAutoEquipEnchanting))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCAutoEquipEnchanting), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCAutoEquipEnchanting Read(SCAutoEquipEnchanting value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCAutoEquipEnchanting();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCAutoEquipEnchanting();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// SCBeginAttackMineral has an empty schema. Both directions carry only extension data.
		/// </summary>
		private static void Write(SCBeginAttackMineral value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCBeginAttackMineral))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCBeginAttackMineral), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCBeginAttackMineral Read(SCBeginAttackMineral value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCBeginAttackMineral();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCBeginAttackMineral();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// drops is field 1 here but field 3 in SCEndBattle, so the two messages do not share a
		/// layout even where member names match.
		/// </summary>
		private static void Write(SCBeginBattle value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCBeginBattle))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCBeginBattle), value.GetType());
			}
			List<DictCopyDrop> drops = value.drops;
			if (drops != null)
			{
				foreach (DictCopyDrop item in drops)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			// seed is a string, separate from the two int64 seeds on fields 3 and 4. An empty seed
			// is not sent.
			string seed = value.seed;
			if (seed != null && seed != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(seed, dest);
			}
			// battleRandomSeed and displayRandomSeed are int64 varints. A zero seed is not sent
			// and reads back as the initial value. A negative seed always costs ten data bytes
			// because the varint carries all 64 bits.
			long battleRandomSeed = value.battleRandomSeed;
			if (battleRandomSeed != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(battleRandomSeed, dest);
			}
			long displayRandomSeed = value.displayRandomSeed;
			if (displayRandomSeed != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt64(displayRandomSeed, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCBeginBattle Read(SCBeginBattle value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCBeginBattle();
							ProtoReader.NoteObject(value, source);
						}
						List<DictCopyDrop> drops = value.drops;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							DictCopyDrop item = Read((DictCopyDrop)null, source);
							ProtoReader.EndSubItem(subToken, source);
							drops.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 2:
					{
						if (value == null)
						{
							value = new SCBeginBattle();
							ProtoReader.NoteObject(value, source);
						}
						string seed = source.ReadString();
						if (seed != null)
						{
							value.seed = seed;
						}
						break;
					}
					case 3:
						if (value == null)
						{
							value = new SCBeginBattle();
							ProtoReader.NoteObject(value, source);
						}
						value.battleRandomSeed = source.ReadInt64();
						break;
					case 4:
						if (value == null)
						{
							value = new SCBeginBattle();
							ProtoReader.NoteObject(value, source);
						}
						value.displayRandomSeed = source.ReadInt64();
						break;
					default:
						if (value == null)
						{
							value = new SCBeginBattle();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCBeginBattle();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// This is the largest message here, with 24 fields, many of them repeated. They go out in
		/// ascending field order, but the reader accepts any order, so the order matters only for
		/// byte-identical output. Fields 16 to 24 pay a two-byte tag on every entry, list entries
		/// included.
		/// </summary>
		private static void Write(SCBeginGame value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCBeginGame))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCBeginGame), value.GetType());
			}
			InstPlayer playerBaseInfo = value.playerBaseInfo;
			if (playerBaseInfo != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(playerBaseInfo, dest);
				Write(playerBaseInfo, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			InstPlayerEconomy playerEconomy = value.playerEconomy;
			if (playerEconomy != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(playerEconomy, dest);
				Write(playerEconomy, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			string playerKey = value.playerKey;
			if (playerKey != null && playerKey != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(playerKey, dest);
			}
			List<InstPlayerGoods> playerGoods = value.playerGoods;
			if (playerGoods != null)
			{
				foreach (InstPlayerGoods item in playerGoods)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			InstPlayerVIP playerVIP = value.playerVIP;
			if (playerVIP != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(playerVIP, dest);
				Write(playerVIP, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			List<InstPlayerHero> playerHeros = value.playerHeros;
			if (playerHeros != null)
			{
				foreach (InstPlayerHero item in playerHeros)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<InstHeroSkill> heroSkills = value.heroSkills;
			if (heroSkills != null)
			{
				foreach (InstHeroSkill item in heroSkills)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<InstHeroEquip> heroEquip = value.heroEquip;
			if (heroEquip != null)
			{
				foreach (InstHeroEquip item in heroEquip)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<InstPlayerTask> playerTask = value.playerTask;
			if (playerTask != null)
			{
				foreach (InstPlayerTask item in playerTask)
				{
					ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<InstPlayerCopy> playerCopys = value.playerCopys;
			if (playerCopys != null)
			{
				foreach (InstPlayerCopy item in playerCopys)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<InstPlayerMailbox> playerMailboxs = value.playerMailboxs;
			if (playerMailboxs != null)
			{
				foreach (InstPlayerMailbox item in playerMailboxs)
				{
					ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<InstPlayerMailAccessory> playerMailAccessorys = value.playerMailAccessorys;
			if (playerMailAccessorys != null)
			{
				foreach (InstPlayerMailAccessory item in playerMailAccessorys)
				{
					ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			// serverTime is a signed int64 varint, and zero is omitted. A value of 2^40 needs 41
			// bits, which is six varint bytes at seven bits each, plus one tag byte.
			long serverTime = value.serverTime;
			if (serverTime != 0)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
				ProtoWriter.WriteInt64(serverTime, dest);
			}
			List<InstPlayerExtendsProp> playerExtendsProps = value.playerExtendsProps;
			if (playerExtendsProps != null)
			{
				foreach (InstPlayerExtendsProp item in playerExtendsProps)
				{
					ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<InstGameConfig> instGameConfigs = value.instGameConfigs;
			if (instGameConfigs != null)
			{
				foreach (InstGameConfig item in instGameConfigs)
				{
					ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<DictSignInReward> rewardItem = value.rewardItem;
			if (rewardItem != null)
			{
				foreach (DictSignInReward item in rewardItem)
				{
					ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			List<ReChargeList> chargeList = value.chargeList;
			if (chargeList != null)
			{
				foreach (ReChargeList item in chargeList)
				{
					ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			InstPlayerUserGuide guide = value.guide;
			if (guide != null)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(guide, dest);
				Write(guide, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			string setZoneInfo = value.setZoneInfo;
			if (setZoneInfo != null && setZoneInfo != "")
			{
				ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
				ProtoWriter.WriteString(setZoneInfo, dest);
			}
			UnionInfo union = value.union;
			if (union != null)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(union, dest);
				Write(union, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			string specialShopStr = value.specialShopStr;
			if (specialShopStr != null && specialShopStr != "")
			{
				ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
				ProtoWriter.WriteString(specialShopStr, dest);
			}
			string playerLoginKey = value.playerLoginKey;
			if (playerLoginKey != null && playerLoginKey != "")
			{
				ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
				ProtoWriter.WriteString(playerLoginKey, dest);
			}
			string urlPath = value.urlPath;
			if (urlPath != null && urlPath != "")
			{
				ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
				ProtoWriter.WriteString(urlPath, dest);
			}
			int autoFightLimit = value.autoFightLimit;
			if (autoFightLimit != 0)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
				ProtoWriter.WriteInt32(autoFightLimit, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Single sub-messages (fields 1, 2, 5, 18 and 20) merge into the member already on the
		/// instance. Repeated fields (4, 6 to 12, and 14 to 17) append to lists that must already
		/// exist on it.
		/// </summary>
		private static SCBeginGame Read(SCBeginGame value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayer playerBaseInfo = Read(value.playerBaseInfo, source);
						ProtoReader.EndSubItem(subToken, source);
						if (playerBaseInfo != null)
						{
							value.playerBaseInfo = playerBaseInfo;
						}
						break;
					}
					case 2:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayerEconomy playerEconomy = Read(value.playerEconomy, source);
						ProtoReader.EndSubItem(subToken, source);
						if (playerEconomy != null)
						{
							value.playerEconomy = playerEconomy;
						}
						break;
					}
					case 3:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						string playerKey = source.ReadString();
						if (playerKey != null)
						{
							value.playerKey = playerKey;
						}
						break;
					}
					case 4:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstPlayerGoods> playerGoods = value.playerGoods;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerGoods item = Read((InstPlayerGoods)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerGoods.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 5:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayerVIP playerVIP = Read(value.playerVIP, source);
						ProtoReader.EndSubItem(subToken, source);
						if (playerVIP != null)
						{
							value.playerVIP = playerVIP;
						}
						break;
					}
					case 6:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstPlayerHero> playerHeros = value.playerHeros;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerHero item = Read((InstPlayerHero)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerHeros.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 7:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstHeroSkill> heroSkills = value.heroSkills;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstHeroSkill item = Read((InstHeroSkill)null, source);
							ProtoReader.EndSubItem(subToken, source);
							heroSkills.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 8:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstHeroEquip> heroEquip = value.heroEquip;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstHeroEquip item = Read((InstHeroEquip)null, source);
							ProtoReader.EndSubItem(subToken, source);
							heroEquip.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 9:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstPlayerTask> playerTask = value.playerTask;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerTask item = Read((InstPlayerTask)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerTask.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 10:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstPlayerCopy> playerCopys = value.playerCopys;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerCopy item = Read((InstPlayerCopy)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerCopys.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 11:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstPlayerMailbox> playerMailboxs = value.playerMailboxs;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerMailbox item = Read((InstPlayerMailbox)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerMailboxs.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 12:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstPlayerMailAccessory> playerMailAccessorys = value.playerMailAccessorys;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerMailAccessory item = Read((InstPlayerMailAccessory)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerMailAccessorys.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 13:
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						// This overwrites any earlier serverTime. Only the last occurrence of
						// field 13 is kept.
						value.serverTime = source.ReadInt64();
						break;
					case 14:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstPlayerExtendsProp> playerExtendsProps = value.playerExtendsProps;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstPlayerExtendsProp item = Read((InstPlayerExtendsProp)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerExtendsProps.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 15:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<InstGameConfig> instGameConfigs = value.instGameConfigs;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstGameConfig item = Read((InstGameConfig)null, source);
							ProtoReader.EndSubItem(subToken, source);
							instGameConfigs.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 16:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<DictSignInReward> rewardItem = value.rewardItem;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							DictSignInReward item = Read((DictSignInReward)null, source);
							ProtoReader.EndSubItem(subToken, source);
							rewardItem.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 17:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						List<ReChargeList> chargeList = value.chargeList;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							ReChargeList item = Read((ReChargeList)null, source);
							ProtoReader.EndSubItem(subToken, source);
							chargeList.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 18:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						// guide merges with the current value, so a guide set on the instance
						// before reading keeps the members the wire leaves untouched.
						InstPlayerUserGuide guide = Read(value.guide, source);
						ProtoReader.EndSubItem(subToken, source);
						if (guide != null)
						{
							value.guide = guide;
						}
						break;
					}
					case 19:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						string setZoneInfo = source.ReadString();
						if (setZoneInfo != null)
						{
							value.setZoneInfo = setZoneInfo;
						}
						break;
					}
					case 20:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						UnionInfo union = Read(value.union, source);
						ProtoReader.EndSubItem(subToken, source);
						if (union != null)
						{
							value.union = union;
						}
						break;
					}
					case 21:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						string specialShopStr = source.ReadString();
						if (specialShopStr != null)
						{
							value.specialShopStr = specialShopStr;
						}
						break;
					}
					case 22:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						string playerLoginKey = source.ReadString();
						if (playerLoginKey != null)
						{
							value.playerLoginKey = playerLoginKey;
						}
						break;
					}
					case 23:
					{
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						string urlPath = source.ReadString();
						if (urlPath != null)
						{
							value.urlPath = urlPath;
						}
						break;
					}
					case 24:
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						value.autoFightLimit = source.ReadInt32();
						break;
					default:
						if (value == null)
						{
							value = new SCBeginGame();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCBeginGame();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// SCBuyArenaTimes has no declared fields. A locally built instance writes an empty body.
		/// </summary>
		private static void Write(SCBuyArenaTimes value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCBuyArenaTimes))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCBuyArenaTimes), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCBuyArenaTimes Read(SCBuyArenaTimes value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCBuyArenaTimes();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCBuyArenaTimes();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCBuyItemInShop value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCBuyItemInShop))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCBuyItemInShop), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCBuyItemInShop Read(SCBuyItemInShop value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCBuyItemInShop();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCBuyItemInShop();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCBuyPower value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCBuyPower))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCBuyPower), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCBuyPower Read(SCBuyPower value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCBuyPower();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCBuyPower();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCBuySkillPoint value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCBuySkillPoint))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCBuySkillPoint), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCBuySkillPoint Read(SCBuySkillPoint value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCBuySkillPoint();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCBuySkillPoint();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// SCChanageHeadPoto carries no declared fields. Any received fields are kept as extension
		/// data and written back as they came.
		/// </summary>
		private static void Write(SCChanageHeadPoto value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCChanageHeadPoto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCChanageHeadPoto), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCChanageHeadPoto Read(SCChanageHeadPoto value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCChanageHeadPoto();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCChanageHeadPoto();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCChangeArenaEnemy value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCChangeArenaEnemy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCChangeArenaEnemy), value.GetType());
			}
			// playerInfos is repeated field 1. Each PlayerInfoItem becomes its own
			// length-delimited entry.
			List<PlayerInfoItem> playerInfos = value.playerInfos;
			if (playerInfos != null)
			{
				foreach (PlayerInfoItem item in playerInfos)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCChangeArenaEnemy Read(SCChangeArenaEnemy value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCChangeArenaEnemy();
							ProtoReader.NoteObject(value, source);
						}
						List<PlayerInfoItem> playerInfos = value.playerInfos;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							PlayerInfoItem item = Read((PlayerInfoItem)null, source);
							ProtoReader.EndSubItem(subToken, source);
							playerInfos.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					default:
						if (value == null)
						{
							value = new SCChangeArenaEnemy();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCChangeArenaEnemy();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCChangeDefendHero value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCChangeDefendHero))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCChangeDefendHero), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCChangeDefendHero Read(SCChangeDefendHero value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCChangeDefendHero();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCChangeDefendHero();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCChangeLastLoginTime value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCChangeLastLoginTime))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCChangeLastLoginTime), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCChangeLastLoginTime Read(SCChangeLastLoginTime value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCChangeLastLoginTime();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCChangeLastLoginTime();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCChangePlayerName value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCChangePlayerName))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCChangePlayerName), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCChangePlayerName Read(SCChangePlayerName value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCChangePlayerName();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCChangePlayerName();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// SCChangeUserGuide mixes two single sub-messages (guide and hero) with one repeated field
		/// (heroSkills on field 3).
		/// </summary>
		private static void Write(SCChangeUserGuide value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCChangeUserGuide))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCChangeUserGuide), value.GetType());
			}
			InstPlayerUserGuide guide = value.guide;
			if (guide != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(guide, dest);
				Write(guide, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			InstPlayerHero hero = value.hero;
			if (hero != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(hero, dest);
				Write(hero, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			List<InstHeroSkill> heroSkills = value.heroSkills;
			if (heroSkills != null)
			{
				foreach (InstHeroSkill item in heroSkills)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCChangeUserGuide Read(SCChangeUserGuide value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCChangeUserGuide();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayerUserGuide guide = Read(value.guide, source);
						ProtoReader.EndSubItem(subToken, source);
						if (guide != null)
						{
							value.guide = guide;
						}
						break;
					}
					case 2:
					{
						if (value == null)
						{
							value = new SCChangeUserGuide();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayerHero hero = Read(value.hero, source);
						ProtoReader.EndSubItem(subToken, source);
						if (hero != null)
						{
							value.hero = hero;
						}
						break;
					}
					case 3:
					{
						if (value == null)
						{
							value = new SCChangeUserGuide();
							ProtoReader.NoteObject(value, source);
						}
						// heroSkills keeps the items it already had, and the received skills are
						// appended after them.
						List<InstHeroSkill> heroSkills = value.heroSkills;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							InstHeroSkill item = Read((InstHeroSkill)null, source);
							ProtoReader.EndSubItem(subToken, source);
							heroSkills.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					default:
						if (value == null)
						{
							value = new SCChangeUserGuide();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCChangeUserGuide();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// successOrder is the only scalar. player, playerEconomy and ykExtProp are sub-messages
		/// sent only when non-null.
		/// </summary>
		private static void Write(SCCheckOrder value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCCheckOrder))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCCheckOrder), value.GetType());
			}
			string successOrder = value.successOrder;
			if (successOrder != null && successOrder != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(successOrder, dest);
			}
			InstPlayer player = value.player;
			if (player != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(player, dest);
				Write(player, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			InstPlayerEconomy playerEconomy = value.playerEconomy;
			if (playerEconomy != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(playerEconomy, dest);
				Write(playerEconomy, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			InstPlayerExtendsProp ykExtProp = value.ykExtProp;
			if (ykExtProp != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(ykExtProp, dest);
				Write(ykExtProp, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCCheckOrder Read(SCCheckOrder value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCCheckOrder();
							ProtoReader.NoteObject(value, source);
						}
						string successOrder = source.ReadString();
						if (successOrder != null)
						{
							value.successOrder = successOrder;
						}
						break;
					}
					case 2:
					{
						if (value == null)
						{
							value = new SCCheckOrder();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayer player = Read(value.player, source);
						ProtoReader.EndSubItem(subToken, source);
						if (player != null)
						{
							value.player = player;
						}
						break;
					}
					case 3:
					{
						if (value == null)
						{
							value = new SCCheckOrder();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayerEconomy playerEconomy = Read(value.playerEconomy, source);
						ProtoReader.EndSubItem(subToken, source);
						if (playerEconomy != null)
						{
							value.playerEconomy = playerEconomy;
						}
						break;
					}
					case 4:
					{
						if (value == null)
						{
							value = new SCCheckOrder();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayerExtendsProp ykExtProp = Read(value.ykExtProp, source);
						ProtoReader.EndSubItem(subToken, source);
						if (ykExtProp != null)
						{
							value.ykExtProp = ykExtProp;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCCheckOrder();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCCheckOrder();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// The local tokenValue holds the member token. Fields are 1 token, 2 platformUserId as an
		/// int64 varint, and 3 loginmd5. Empty strings and a zero id are not written.
		/// </summary>
		private static void Write(SCCheckSDK value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCCheckSDK))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCCheckSDK), value.GetType());
			}
			string tokenValue = value.token;
			if (tokenValue != null && tokenValue != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(tokenValue, dest);
			}
			long platformUserId = value.platformUserId;
			if (platformUserId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(platformUserId, dest);
			}
			string loginmd5 = value.loginmd5;
			if (loginmd5 != null && loginmd5 != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(loginmd5, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCCheckSDK Read(SCCheckSDK value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCCheckSDK();
							ProtoReader.NoteObject(value, source);
						}
						string tokenValue = source.ReadString();
						if (tokenValue != null)
						{
							value.token = tokenValue;
						}
						break;
					}
					case 2:
						if (value == null)
						{
							value = new SCCheckSDK();
							ProtoReader.NoteObject(value, source);
						}
						// platformUserId is read as int64 to match WriteInt64. Reading it as int32
						// would reject or cut values above 2^31 - 1.
						value.platformUserId = source.ReadInt64();
						break;
					case 3:
					{
						if (value == null)
						{
							value = new SCCheckSDK();
							ProtoReader.NoteObject(value, source);
						}
						string loginmd5 = source.ReadString();
						if (loginmd5 != null)
						{
							value.loginmd5 = loginmd5;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCCheckSDK();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCCheckSDK();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCConfirmApply value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCConfirmApply))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCConfirmApply), value.GetType());
			}
			// unionShow is the only field. A null unionShow produces an empty body apart from
			// extension data.
			UnionShow unionShow = value.unionShow;
			if (unionShow != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(unionShow, dest);
				Write(unionShow, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCConfirmApply Read(SCConfirmApply value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCConfirmApply();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						UnionShow unionShow = Read(value.unionShow, source);
						ProtoReader.EndSubItem(subToken, source);
						if (unionShow != null)
						{
							value.unionShow = unionShow;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCConfirmApply();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCConfirmApply();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCCreateUnion value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCCreateUnion))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCCreateUnion), value.GetType());
			}
			// This is the same single-field layout as SCConfirmApply. unionShow is on field 1 and
			// is omitted when null.
			UnionShow unionShow = value.unionShow;
			if (unionShow != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(unionShow, dest);
				Write(unionShow, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCCreateUnion Read(SCCreateUnion value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCCreateUnion();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						UnionShow unionShow = Read(value.unionShow, source);
						ProtoReader.EndSubItem(subToken, source);
						if (unionShow != null)
						{
							value.unionShow = unionShow;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCCreateUnion();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCCreateUnion();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// SCDissolveUnion has an empty schema. Read keeps every field as extension data.
		/// </summary>
		private static void Write(SCDissolveUnion value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCDissolveUnion))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCDissolveUnion), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCDissolveUnion Read(SCDissolveUnion value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCDissolveUnion();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCDissolveUnion();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		private static void Write(SCEndAttackMineral value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCEndAttackMineral))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCEndAttackMineral), value.GetType());
			}
			// PMId is a 64-bit varint on field 1. Zero is omitted, so an id of 0 cannot be told
			// apart from an absent one.
			long pMId = value.PMId;
			if (pMId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(pMId, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCEndAttackMineral Read(SCEndAttackMineral value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null)
						{
							value = new SCEndAttackMineral();
							ProtoReader.NoteObject(value, source);
						}
						// ReadInt64 matches the writer's WriteInt64. Both sides must agree on the
						// 64-bit width.
						value.PMId = source.ReadInt64();
						break;
					default:
						if (value == null)
						{
							value = new SCEndAttackMineral();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCEndAttackMineral();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// drops is repeated field 3, placed between two strings; extProp is a sub-message on field
		/// 1. A peer that treats field 1 as drops, as SCBeginBattle does, would misread this
		/// message.
		/// </summary>
		private static void Write(SCEndBattle value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCEndBattle))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCEndBattle), value.GetType());
			}
			InstPlayerExtendsProp extProp = value.extProp;
			if (extProp != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subToken = ProtoWriter.StartSubItem(extProp, dest);
				Write(extProp, dest);
				ProtoWriter.EndSubItem(subToken, dest);
			}
			string specialShopStr = value.specialShopStr;
			if (specialShopStr != null && specialShopStr != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(specialShopStr, dest);
			}
			List<DictCopyDrop> drops = value.drops;
			if (drops != null)
			{
				foreach (DictCopyDrop item in drops)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken subToken = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subToken, dest);
				}
			}
			string playerExpStr = value.playerExpStr;
			if (playerExpStr != null && playerExpStr != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(playerExpStr, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCEndBattle Read(SCEndBattle value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (value == null)
						{
							value = new SCEndBattle();
							ProtoReader.NoteObject(value, source);
						}
						SubItemToken subToken = ProtoReader.StartSubItem(source);
						InstPlayerExtendsProp extProp = Read(value.extProp, source);
						ProtoReader.EndSubItem(subToken, source);
						if (extProp != null)
						{
							value.extProp = extProp;
						}
						break;
					}
					case 2:
					{
						if (value == null)
						{
							value = new SCEndBattle();
							ProtoReader.NoteObject(value, source);
						}
						string specialShopStr = source.ReadString();
						if (specialShopStr != null)
						{
							value.specialShopStr = specialShopStr;
						}
						break;
					}
					case 3:
					{
						if (value == null)
						{
							value = new SCEndBattle();
							ProtoReader.NoteObject(value, source);
						}
						// Dropped items from every field-3 run are appended in wire order to the
						// existing drops list.
						List<DictCopyDrop> drops = value.drops;
						int field = source.FieldNumber;
						do
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							DictCopyDrop item = Read((DictCopyDrop)null, source);
							ProtoReader.EndSubItem(subToken, source);
							drops.Add(item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
					case 4:
					{
						if (value == null)
						{
							value = new SCEndBattle();
							ProtoReader.NoteObject(value, source);
						}
						string playerExpStr = source.ReadString();
						if (playerExpStr != null)
						{
							value.playerExpStr = playerExpStr;
						}
						break;
					}
					default:
						if (value == null)
						{
							value = new SCEndBattle();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCEndBattle();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}

		/// <summary>
		/// SCEquipEnchanting declares no fields, so its body is only the extension data captured on
		/// read.
		/// </summary>
		private static void Write(SCEquipEnchanting value, ProtoWriter dest)
		{
			if (value.GetType() != typeof(SCEquipEnchanting))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipEnchanting), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}

		private static SCEquipEnchanting Read(SCEquipEnchanting value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					default:
						if (value == null)
						{
							value = new SCEquipEnchanting();
							ProtoReader.NoteObject(value, source);
						}
						source.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				value = new SCEquipEnchanting();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
	}
}
