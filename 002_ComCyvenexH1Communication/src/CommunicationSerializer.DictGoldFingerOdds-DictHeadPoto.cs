/*
 * Encodes and decodes several table-row message types as protocol buffers, using protobuf-net's
 * ProtoWriter and ProtoReader inside a custom TypeModel. Each Write first checks that the object
 * is exactly the expected type. It then emits the fields in ascending field-number order, skipping
 * any that hold zero or a null or empty string, and ends by re-emitting unknown fields kept from
 * an earlier read. Each Read loops over field headers, creates its target object lazily and
 * registers it with NoteObject, assigns the known fields and stores the rest as extension data. A
 * Read always returns a non-null object. A Write and Read pair must agree on every field number
 * and wire type for data to round-trip.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a DictGoldFingerOdds message into GFOId (field 1), MinMolecule (2), MaxMolecule
        /// (3) and Multiple (4), all as Int32. If a non-null x is passed in, incoming fields
        /// overwrite its values and fields absent from the stream keep their current values, so
        /// this also works as a merge.
        /// </summary>
        private static DictGoldFingerOdds Read(DictGoldFingerOdds x, ProtoReader source)
		{
			int num;
			// ReadFieldHeader yields the next field number, and a value of zero or less ends the
			// loop at the end of the message. Fields may arrive in any order, and a repeated field
			// number simply overwrites the earlier value.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The nested comparisons split field numbers into ranges instead of using a
				// switch. For example, 3 fails num <= 2 and num != 3 and lands in the last else,
				// while 7 passes num != 3 and num != 4 and goes to extension data.
				if (num <= 2)
				{
					if (num == 1)
					{
						// The object is created only once a field actually arrives, so a
						// caller-supplied x is never replaced. The same null check is repeated in
						// every branch because any field may be the first one read.
						if (x == null)
						{
							DictGoldFingerOdds dictGoldFingerOdds = new DictGoldFingerOdds();
							// NoteObject records the new instance with the reader so that later
							// references in the stream can resolve back to this same object. It
							// has to run before any field is assigned.
							ProtoReader.NoteObject(dictGoldFingerOdds, source);
							x = dictGoldFingerOdds;
						}
						int gFOId = source.ReadInt32();
						x.GFOId = gFOId;
					}
					else if (num == 2)
					{
						if (x == null)
						{
							DictGoldFingerOdds dictGoldFingerOdds2 = new DictGoldFingerOdds();
							ProtoReader.NoteObject(dictGoldFingerOdds2, source);
							x = dictGoldFingerOdds2;
						}
						int minMolecule = source.ReadInt32();
						x.MinMolecule = minMolecule;
					}
					else
					{
						if (x == null)
						{
							DictGoldFingerOdds dictGoldFingerOdds3 = new DictGoldFingerOdds();
							ProtoReader.NoteObject(dictGoldFingerOdds3, source);
							x = dictGoldFingerOdds3;
						}
						// AppendExtensionData stores the raw bytes of an unrecognised field on the
						// object. This lets a Write method emit it again, so data from a newer
						// schema is not lost when it passes through this code.
						source.AppendExtensionData(x);
					}
				}
				else if (num != 3)
				{
					if (num != 4)
					{
						if (x == null)
						{
							DictGoldFingerOdds dictGoldFingerOdds4 = new DictGoldFingerOdds();
							ProtoReader.NoteObject(dictGoldFingerOdds4, source);
							x = dictGoldFingerOdds4;
						}
						source.AppendExtensionData(x);
					}
					else
					{
						if (x == null)
						{
							DictGoldFingerOdds dictGoldFingerOdds5 = new DictGoldFingerOdds();
							ProtoReader.NoteObject(dictGoldFingerOdds5, source);
							x = dictGoldFingerOdds5;
						}
						int multiple = source.ReadInt32();
						x.Multiple = multiple;
					}
				}
				else
				{
					if (x == null)
					{
						DictGoldFingerOdds dictGoldFingerOdds6 = new DictGoldFingerOdds();
						ProtoReader.NoteObject(dictGoldFingerOdds6, source);
						x = dictGoldFingerOdds6;
					}
					int maxMolecule = source.ReadInt32();
					x.MaxMolecule = maxMolecule;
				}
			}
			// Reached when the message had no fields at all, or when x was null and only an empty
			// stream followed. The caller still gets a fresh object with its constructor defaults
			// rather than null.
			if (x == null)
			{
				DictGoldFingerOdds dictGoldFingerOdds7 = new DictGoldFingerOdds();
				ProtoReader.NoteObject(dictGoldFingerOdds7, source);
				x = dictGoldFingerOdds7;
			}
			return x;
		}
		
		/// <summary>
		/// Encodes a DictGoods row as twelve fields. Fields 1, 2, 4, 5 and 7 to 10 plus 12 are
		/// written as Int32 varints, and 3, 6 and 11 as strings, in the same numbering that the
		/// DictGoods Read below decodes.
		/// </summary>
		private static void Write(DictGoods x, ProtoWriter dest)
		{
			// Only the exact type is accepted. ThrowUnexpectedSubtype throws for a derived object,
			// because writing it as the base type would silently drop the subtype's extra members.
			if (x.GetType() != typeof(DictGoods))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictGoods), x.GetType());
			}
			int goodsId = x.GoodsId;
			// A zero value is not written at all, so it costs no bytes. On reading, the absent
			// field leaves the property at whatever the freshly created object holds.
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(goodsId, dest);
			}
			int gTId = x.GTId;
			if (gTId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gTId, dest);
			}
			string goodsName = x.GoodsName;
			// Both null and empty strings are skipped, so after a round-trip the two cases cannot
			// be told apart. Either one reads back as the new object's default value.
			if (goodsName != null && goodsName != "")
			{
				// WireType.String is the length-delimited wire type. WriteString writes the byte
				// length and then the text.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(goodsName, dest);
			}
			int stackNum = x.StackNum;
			if (stackNum != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(stackNum, dest);
			}
			int sellPrice = x.SellPrice;
			if (sellPrice != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(sellPrice, dest);
			}
			string text = x.Voiceover;
			if (text != null && text != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			int compoundPrice = x.CompoundPrice;
			if (compoundPrice != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(compoundPrice, dest);
			}
			int needHeroLevel = x.NeedHeroLevel;
			if (needHeroLevel != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(needHeroLevel, dest);
			}
			int gQId = x.GQId;
			if (gQId != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gQId, dest);
			}
			int viewLev = x.ViewLev;
			if (viewLev != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(viewLev, dest);
			}
			string resourceName = x.ResourceName;
			if (resourceName != null && resourceName != "")
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				ProtoWriter.WriteString(resourceName, dest);
			}
			int enchantingExp = x.EnchantingExp;
			if (enchantingExp != 0)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteInt32(enchantingExp, dest);
			}
			// Unknown fields captured by an earlier Read are appended after all the known fields,
			// so a message passed through this code keeps fields it does not understand.
			ProtoWriter.AppendExtensionData(x, dest);
		}
		
		/// <summary>
		/// Decodes a DictGoods message. The comparison tree narrows the field number first to 1–6
		/// or above, then to 1–3, 4–6, 7–9 or 10 and above. A matching branch ends in continue, so
		/// only unmatched numbers reach the extension-data step at the bottom of the loop.
		/// </summary>
		private static DictGoods Read(DictGoods x, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num <= 6)
				{
					if (num <= 3)
					{
						if (num == 1)
						{
							if (x == null)
							{
								DictGoods dictGoods = new DictGoods();
								ProtoReader.NoteObject(dictGoods, source);
								x = dictGoods;
							}
							int goodsId = source.ReadInt32();
							x.GoodsId = goodsId;
							continue;
						}
						if (num == 2)
						{
							if (x == null)
							{
								DictGoods dictGoods2 = new DictGoods();
								ProtoReader.NoteObject(dictGoods2, source);
								x = dictGoods2;
							}
							int gTId = source.ReadInt32();
							x.GTId = gTId;
							continue;
						}
						if (num == 3)
						{
							if (x == null)
							{
								DictGoods dictGoods3 = new DictGoods();
								ProtoReader.NoteObject(dictGoods3, source);
								x = dictGoods3;
							}
							// ReadString may return null, and the check keeps the property's
							// existing value in that case instead of overwriting it with null. The
							// same pattern is used for every string field in this class.
							string text = source.ReadString();
							if (text != null)
							{
								x.GoodsName = text;
							}
							continue;
						}
					}
					else
					{
						if (num == 4)
						{
							if (x == null)
							{
								DictGoods dictGoods4 = new DictGoods();
								ProtoReader.NoteObject(dictGoods4, source);
								x = dictGoods4;
							}
							int stackNum = source.ReadInt32();
							x.StackNum = stackNum;
							continue;
						}
						if (num == 5)
						{
							if (x == null)
							{
								DictGoods dictGoods5 = new DictGoods();
								ProtoReader.NoteObject(dictGoods5, source);
								x = dictGoods5;
							}
							int sellPrice = source.ReadInt32();
							x.SellPrice = sellPrice;
							continue;
						}
						if (num == 6)
						{
							if (x == null)
							{
								DictGoods dictGoods6 = new DictGoods();
								ProtoReader.NoteObject(dictGoods6, source);
								x = dictGoods6;
							}
							string text2 = source.ReadString();
							if (text2 != null)
							{
								x.Voiceover = text2;
							}
							continue;
						}
					}
				}
				else if (num <= 9)
				{
					if (num == 7)
					{
						if (x == null)
						{
							DictGoods dictGoods7 = new DictGoods();
							ProtoReader.NoteObject(dictGoods7, source);
							x = dictGoods7;
						}
						int compoundPrice = source.ReadInt32();
						x.CompoundPrice = compoundPrice;
						continue;
					}
					if (num == 8)
					{
						if (x == null)
						{
							DictGoods dictGoods8 = new DictGoods();
							ProtoReader.NoteObject(dictGoods8, source);
							x = dictGoods8;
						}
						int needHeroLevel = source.ReadInt32();
						x.NeedHeroLevel = needHeroLevel;
						continue;
					}
					if (num == 9)
					{
						if (x == null)
						{
							DictGoods dictGoods9 = new DictGoods();
							ProtoReader.NoteObject(dictGoods9, source);
							x = dictGoods9;
						}
						int gQId = source.ReadInt32();
						x.GQId = gQId;
						continue;
					}
				}
				else
				{
					if (num == 10)
					{
						if (x == null)
						{
							DictGoods dictGoods10 = new DictGoods();
							ProtoReader.NoteObject(dictGoods10, source);
							x = dictGoods10;
						}
						int viewLev = source.ReadInt32();
						x.ViewLev = viewLev;
						continue;
					}
					if (num == 11)
					{
						if (x == null)
						{
							DictGoods dictGoods11 = new DictGoods();
							ProtoReader.NoteObject(dictGoods11, source);
							x = dictGoods11;
						}
						string text3 = source.ReadString();
						if (text3 != null)
						{
							x.ResourceName = text3;
						}
						continue;
					}
					if (num == 12)
					{
						if (x == null)
						{
							DictGoods dictGoods12 = new DictGoods();
							ProtoReader.NoteObject(dictGoods12, source);
							x = dictGoods12;
						}
						int enchantingExp = source.ReadInt32();
						x.EnchantingExp = enchantingExp;
						continue;
					}
				}
				// Reached only when no branch matched and continued. For example, field 13 enters
				// the "10 and above" range, matches none of 10, 11 or 12 and falls through to
				// here.
				if (x == null)
				{
					DictGoods dictGoods13 = new DictGoods();
					ProtoReader.NoteObject(dictGoods13, source);
					x = dictGoods13;
				}
				source.AppendExtensionData(x);
			}
			// Guarantees a non-null result for an empty message, in the same way as the other Read
			// methods.
			if (x == null)
			{
				DictGoods dictGoods14 = new DictGoods();
				ProtoReader.NoteObject(dictGoods14, source);
				x = dictGoods14;
			}
			return x;
		}
		
		/// <summary>
		/// Encodes a DictGoodsCompoundRule as four Int32 fields: GCRId (1), GoodsId (2),
		/// NeedGoodsId (3) and NeedNum (4). Zero values are omitted.
		/// </summary>
		private static void Write(DictGoodsCompoundRule x, ProtoWriter dest)
		{
			if (x.GetType() != typeof(DictGoodsCompoundRule))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictGoodsCompoundRule), x.GetType());
			}
			int gCRId = x.GCRId;
			if (gCRId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gCRId, dest);
			}
			int goodsId = x.GoodsId;
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(goodsId, dest);
			}
			int needGoodsId = x.NeedGoodsId;
			if (needGoodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(needGoodsId, dest);
			}
			int needNum = x.NeedNum;
			if (needNum != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(needNum, dest);
			}
			ProtoWriter.AppendExtensionData(x, dest);
		}
		
		/// <summary>
		/// Decodes a DictGoodsCompoundRule. Field 3 is tested through num != 3, so it is handled in
		/// the final else. Any number from 5 upward enters the num != 3 branch, fails the num == 4
		/// test and falls through to extension data.
		/// </summary>
		private static DictGoodsCompoundRule Read(DictGoodsCompoundRule x, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num <= 2)
				{
					if (num == 1)
					{
						if (x == null)
						{
							DictGoodsCompoundRule dictGoodsCompoundRule = new DictGoodsCompoundRule();
							ProtoReader.NoteObject(dictGoodsCompoundRule, source);
							x = dictGoodsCompoundRule;
						}
						int gCRId = source.ReadInt32();
						x.GCRId = gCRId;
						continue;
					}
					if (num == 2)
					{
						if (x == null)
						{
							DictGoodsCompoundRule dictGoodsCompoundRule2 = new DictGoodsCompoundRule();
							ProtoReader.NoteObject(dictGoodsCompoundRule2, source);
							x = dictGoodsCompoundRule2;
						}
						int goodsId = source.ReadInt32();
						x.GoodsId = goodsId;
						continue;
					}
				}
				else if (num != 3)
				{
					if (num == 4)
					{
						if (x == null)
						{
							DictGoodsCompoundRule dictGoodsCompoundRule3 = new DictGoodsCompoundRule();
							ProtoReader.NoteObject(dictGoodsCompoundRule3, source);
							x = dictGoodsCompoundRule3;
						}
						int needNum = source.ReadInt32();
						x.NeedNum = needNum;
						continue;
					}
				}
				else
				{
					if (x == null)
					{
						DictGoodsCompoundRule dictGoodsCompoundRule4 = new DictGoodsCompoundRule();
						ProtoReader.NoteObject(dictGoodsCompoundRule4, source);
						x = dictGoodsCompoundRule4;
					}
					int needGoodsId = source.ReadInt32();
					x.NeedGoodsId = needGoodsId;
					continue;
				}
				// Collects every field number that this type does not define, so it can be written
				// back unchanged later.
				if (x == null)
				{
					DictGoodsCompoundRule dictGoodsCompoundRule5 = new DictGoodsCompoundRule();
					ProtoReader.NoteObject(dictGoodsCompoundRule5, source);
					x = dictGoodsCompoundRule5;
				}
				source.AppendExtensionData(x);
			}
			if (x == null)
			{
				DictGoodsCompoundRule dictGoodsCompoundRule6 = new DictGoodsCompoundRule();
				ProtoReader.NoteObject(dictGoodsCompoundRule6, source);
				x = dictGoodsCompoundRule6;
			}
			return x;
		}
		
		/// <summary>
		/// Encodes a DictGoodsDesc as three Int32 identifiers (fields 1 to 3) and the description
		/// text as field 4. Zero and empty values are omitted.
		/// </summary>
		private static void Write(DictGoodsDesc x, ProtoWriter dest)
		{
			if (x.GetType() != typeof(DictGoodsDesc))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictGoodsDesc), x.GetType());
			}
			int gDId = x.GDId;
			if (gDId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gDId, dest);
			}
			int goodsId = x.GoodsId;
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(goodsId, dest);
			}
			int eQLId = x.EQLId;
			if (eQLId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(eQLId, dest);
			}
			string goodsDesc = x.GoodsDesc;
			if (goodsDesc != null && goodsDesc != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(goodsDesc, dest);
			}
			ProtoWriter.AppendExtensionData(x, dest);
		}
		
		/// <summary>
		/// Decodes a DictGoodsDesc. Numbers up to 2 and from 3 upward are split first, and anything
		/// above 4 falls through to extension data.
		/// </summary>
		private static DictGoodsDesc Read(DictGoodsDesc x, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num <= 2)
				{
					if (num == 1)
					{
						if (x == null)
						{
							DictGoodsDesc dictGoodsDesc = new DictGoodsDesc();
							ProtoReader.NoteObject(dictGoodsDesc, source);
							x = dictGoodsDesc;
						}
						int gDId = source.ReadInt32();
						x.GDId = gDId;
						continue;
					}
					if (num == 2)
					{
						if (x == null)
						{
							DictGoodsDesc dictGoodsDesc2 = new DictGoodsDesc();
							ProtoReader.NoteObject(dictGoodsDesc2, source);
							x = dictGoodsDesc2;
						}
						int goodsId = source.ReadInt32();
						x.GoodsId = goodsId;
						continue;
					}
				}
				else
				{
					if (num == 3)
					{
						if (x == null)
						{
							DictGoodsDesc dictGoodsDesc3 = new DictGoodsDesc();
							ProtoReader.NoteObject(dictGoodsDesc3, source);
							x = dictGoodsDesc3;
						}
						int eQLId = source.ReadInt32();
						x.EQLId = eQLId;
						continue;
					}
					if (num == 4)
					{
						if (x == null)
						{
							DictGoodsDesc dictGoodsDesc4 = new DictGoodsDesc();
							ProtoReader.NoteObject(dictGoodsDesc4, source);
							x = dictGoodsDesc4;
						}
						string text = source.ReadString();
						if (text != null)
						{
							x.GoodsDesc = text;
						}
						continue;
					}
				}
				if (x == null)
				{
					DictGoodsDesc dictGoodsDesc5 = new DictGoodsDesc();
					ProtoReader.NoteObject(dictGoodsDesc5, source);
					x = dictGoodsDesc5;
				}
				source.AppendExtensionData(x);
			}
			if (x == null)
			{
				DictGoodsDesc dictGoodsDesc6 = new DictGoodsDesc();
				ProtoReader.NoteObject(dictGoodsDesc6, source);
				x = dictGoodsDesc6;
			}
			return x;
		}
		
		/// <summary>
		/// Encodes a DictGoodsProp. Fields 1 to 5 are Int32 varints, fields 6 and 7 are floats and
		/// field 8 is a string.
		/// </summary>
		private static void Write(DictGoodsProp x, ProtoWriter dest)
		{
			if (x.GetType() != typeof(DictGoodsProp))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictGoodsProp), x.GetType());
			}
			int gPId = x.GPId;
			if (gPId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gPId, dest);
			}
			int goodsId = x.GoodsId;
			if (goodsId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(goodsId, dest);
			}
			int classId = x.ClassId;
			if (classId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(classId, dest);
			}
			int objId = x.ObjId;
			if (objId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(objId, dest);
			}
			int propId = x.PropId;
			if (propId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(propId, dest);
			}
			float valNum = x.ValNum;
			// The float comparison treats -0f as equal to 0f, so negative zero is skipped and
			// reads back as the default. NaN is never equal to 0f, so a NaN value is always
			// written.
			if (valNum != 0f)
			{
				// Fixed32 stores the float as four raw bytes instead of a varint. The Read side
				// must therefore use ReadSingle for the same field number.
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(valNum, dest);
			}
			float levelProp = x.LevelProp;
			if (levelProp != 0f)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(levelProp, dest);
			}
			string valType = x.ValType;
			if (valType != null && valType != "")
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(valType, dest);
			}
			ProtoWriter.AppendExtensionData(x, dest);
		}
		
		/// <summary>
		/// Decodes a DictGoodsProp. Fields 1 to 4 are checked in the first range and 5 to 8 in the
		/// second. Fields 6 and 7 are read as four-byte floats, and any other number becomes
		/// extension data.
		/// </summary>
		private static DictGoodsProp Read(DictGoodsProp x, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num <= 4)
				{
					if (num == 1)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp, source);
							x = dictGoodsProp;
						}
						int gPId = source.ReadInt32();
						x.GPId = gPId;
						continue;
					}
					if (num == 2)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp2 = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp2, source);
							x = dictGoodsProp2;
						}
						int goodsId = source.ReadInt32();
						x.GoodsId = goodsId;
						continue;
					}
					if (num == 3)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp3 = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp3, source);
							x = dictGoodsProp3;
						}
						int classId = source.ReadInt32();
						x.ClassId = classId;
						continue;
					}
					if (num == 4)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp4 = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp4, source);
							x = dictGoodsProp4;
						}
						int objId = source.ReadInt32();
						x.ObjId = objId;
						continue;
					}
				}
				else
				{
					if (num == 5)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp5 = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp5, source);
							x = dictGoodsProp5;
						}
						int propId = source.ReadInt32();
						x.PropId = propId;
						continue;
					}
					if (num == 6)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp6 = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp6, source);
							x = dictGoodsProp6;
						}
						// ReadSingle matches the Fixed32 wire type used by the Write method. If
						// the stream carried this field with a different wire type, the reader
						// would not decode it as this float.
						float valNum = source.ReadSingle();
						x.ValNum = valNum;
						continue;
					}
					if (num == 7)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp7 = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp7, source);
							x = dictGoodsProp7;
						}
						float levelProp = source.ReadSingle();
						x.LevelProp = levelProp;
						continue;
					}
					if (num == 8)
					{
						if (x == null)
						{
							DictGoodsProp dictGoodsProp8 = new DictGoodsProp();
							ProtoReader.NoteObject(dictGoodsProp8, source);
							x = dictGoodsProp8;
						}
						string text = source.ReadString();
						if (text != null)
						{
							x.ValType = text;
						}
						continue;
					}
				}
				if (x == null)
				{
					DictGoodsProp dictGoodsProp9 = new DictGoodsProp();
					ProtoReader.NoteObject(dictGoodsProp9, source);
					x = dictGoodsProp9;
				}
				source.AppendExtensionData(x);
			}
			if (x == null)
			{
				DictGoodsProp dictGoodsProp10 = new DictGoodsProp();
				ProtoReader.NoteObject(dictGoodsProp10, source);
				x = dictGoodsProp10;
			}
			return x;
		}
		
		/// <summary>
		/// Encodes a DictGoodsQuality as its id (field 1), its name (field 2) and its level (field
		/// 3). Zero and empty values are omitted.
		/// </summary>
		private static void Write(DictGoodsQuality x, ProtoWriter dest)
		{
			if (x.GetType() != typeof(DictGoodsQuality))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictGoodsQuality), x.GetType());
			}
			int gQId = x.GQId;
			if (gQId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gQId, dest);
			}
			string gQName = x.GQName;
			if (gQName != null && gQName != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(gQName, dest);
			}
			int gQLevel = x.GQLevel;
			if (gQLevel != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gQLevel, dest);
			}
			ProtoWriter.AppendExtensionData(x, dest);
		}
		
		/// <summary>
		/// Decodes a DictGoodsQuality. Unlike the other Read methods, unknown numbers above 3 are
		/// stored as extension data directly inside the num != 3 branch, which then continues.
		/// </summary>
		private static DictGoodsQuality Read(DictGoodsQuality x, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num <= 2)
				{
					if (num == 1)
					{
						if (x == null)
						{
							DictGoodsQuality dictGoodsQuality = new DictGoodsQuality();
							ProtoReader.NoteObject(dictGoodsQuality, source);
							x = dictGoodsQuality;
						}
						int gQId = source.ReadInt32();
						x.GQId = gQId;
						continue;
					}
					if (num == 2)
					{
						if (x == null)
						{
							DictGoodsQuality dictGoodsQuality2 = new DictGoodsQuality();
							ProtoReader.NoteObject(dictGoodsQuality2, source);
							x = dictGoodsQuality2;
						}
						string text = source.ReadString();
						if (text != null)
						{
							x.GQName = text;
						}
						continue;
					}
				}
				else if (num != 3)
				{
					// Every field number from 4 upward arrives here, because this type defines
					// nothing beyond field 3.
					if (x == null)
					{
						DictGoodsQuality dictGoodsQuality3 = new DictGoodsQuality();
						ProtoReader.NoteObject(dictGoodsQuality3, source);
						x = dictGoodsQuality3;
					}
					source.AppendExtensionData(x);
					continue;
				}
				else
				{
					if (x == null)
					{
						DictGoodsQuality dictGoodsQuality4 = new DictGoodsQuality();
						ProtoReader.NoteObject(dictGoodsQuality4, source);
						x = dictGoodsQuality4;
					}
					int gQLevel = source.ReadInt32();
					x.GQLevel = gQLevel;
					continue;
				}
				if (x == null)
				{
					DictGoodsQuality dictGoodsQuality5 = new DictGoodsQuality();
					ProtoReader.NoteObject(dictGoodsQuality5, source);
					x = dictGoodsQuality5;
				}
				source.AppendExtensionData(x);
			}
			if (x == null)
			{
				DictGoodsQuality dictGoodsQuality6 = new DictGoodsQuality();
				ProtoReader.NoteObject(dictGoodsQuality6, source);
				x = dictGoodsQuality6;
			}
			return x;
		}
		
		/// <summary>
		/// Encodes a DictGoodsType as an Int32 id (field 1) followed by two string fields (2 and
		/// 3). Zero and empty values are omitted.
		/// </summary>
		private static void Write(DictGoodsType x, ProtoWriter dest)
		{
			if (x.GetType() != typeof(DictGoodsType))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictGoodsType), x.GetType());
			}
			int gTId = x.GTId;
			if (gTId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(gTId, dest);
			}
			string gTName = x.GTName;
			if (gTName != null && gTName != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(gTName, dest);
			}
			string staticName = x.StaticName;
			if (staticName != null && staticName != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(staticName, dest);
			}
			ProtoWriter.AppendExtensionData(x, dest);
		}
		
		/// <summary>
		/// Decodes a DictGoodsType. The test is inverted, so field 1 is handled in the else branch,
		/// while 2 and 3 are matched inside the num != 1 branch. Any other number falls through to
		/// extension data.
		/// </summary>
		private static DictGoodsType Read(DictGoodsType x, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num == 2)
					{
						if (x == null)
						{
							DictGoodsType dictGoodsType = new DictGoodsType();
							ProtoReader.NoteObject(dictGoodsType, source);
							x = dictGoodsType;
						}
						string text = source.ReadString();
						if (text != null)
						{
							x.GTName = text;
						}
						continue;
					}
					if (num == 3)
					{
						if (x == null)
						{
							DictGoodsType dictGoodsType2 = new DictGoodsType();
							ProtoReader.NoteObject(dictGoodsType2, source);
							x = dictGoodsType2;
						}
						string text2 = source.ReadString();
						if (text2 != null)
						{
							x.StaticName = text2;
						}
						continue;
					}
				}
				else
				{
					if (x == null)
					{
						DictGoodsType dictGoodsType3 = new DictGoodsType();
						ProtoReader.NoteObject(dictGoodsType3, source);
						x = dictGoodsType3;
					}
					int gTId = source.ReadInt32();
					x.GTId = gTId;
					continue;
				}
				if (x == null)
				{
					DictGoodsType dictGoodsType4 = new DictGoodsType();
					ProtoReader.NoteObject(dictGoodsType4, source);
					x = dictGoodsType4;
				}
				source.AppendExtensionData(x);
			}
			if (x == null)
			{
				DictGoodsType dictGoodsType5 = new DictGoodsType();
				ProtoReader.NoteObject(dictGoodsType5, source);
				x = dictGoodsType5;
			}
			return x;
		}
		
		/// <summary>
		/// Encodes a DictHeadPoto as four Int32 fields (1, 2, 3 and 5) and one string field,
		/// ResourceName (4). Zero and empty values are omitted, and any stored extension data is
		/// appended last.
		/// </summary>
		private static void Write(DictHeadPoto x, ProtoWriter dest)
		{
			// As in the other Write methods, a derived object is rejected instead of being written
			// as the base type, so its extra members are never silently lost.
			if (x.GetType() != typeof(DictHeadPoto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictHeadPoto), x.GetType());
			}
			int hPId = x.HPId;
			if (hPId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hPId, dest);
			}
			int hPTId = x.HPTId;
			if (hPTId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(hPTId, dest);
			}
			int heroId = x.HeroId;
			if (heroId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(heroId, dest);
			}
			string resourceName = x.ResourceName;
			if (resourceName != null && resourceName != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(resourceName, dest);
			}
			// ShowOrder is written only when non-zero, so an order of 0 and an absent field both
			// read back as the new object's default.
			int showOrder = x.ShowOrder;
			if (showOrder != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(showOrder, dest);
			}
			ProtoWriter.AppendExtensionData(x, dest);
		}
		
    }
}
