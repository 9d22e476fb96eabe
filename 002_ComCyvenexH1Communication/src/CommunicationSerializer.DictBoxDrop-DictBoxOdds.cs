/*
 * Encodes and decodes several box-drop and box-odds records to and from the protocol buffer wire
 * format, using protobuf-net's ProtoWriter and ProtoReader with field numbers fixed in the code.
 * Each Write method refuses subclasses and emits only the members that differ from zero, null or
 * empty, each as a field header followed by its value. Each Write then appends any extension data
 * the object carries. Each Read method loops over field headers until the message ends. It creates
 * the target object on the first field it meets and passes unknown field numbers into extension
 * data, so a later Write can send them on. The field number and wire type used for a member in
 * Write must match the ones its Read expects, or values land in the wrong member or fail to
 * decode.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : TypeModel
	{
		/// <summary>
		/// Serializes one DictBoxDrop as thirteen optional fields, numbered 1 to 13 in member
		/// order. Integers are written as varints, the two floats as Fixed32 and ValType as a
		/// length-prefixed string.
		/// </summary>
		private static void Write(DictBoxDrop drop, ProtoWriter writer)
		{
			// An exact type match is required, because a derived object would otherwise be written
			// with only these base members and silently lose its own. ThrowUnexpectedSubtype
			// raises an error instead.
			if (drop.GetType() != typeof(DictBoxDrop))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictBoxDrop), drop.GetType());
			}
			int bdid = drop.BDId;
			// Zero is not written at all, which keeps the message short. On read, an absent field
			// leaves the member as it already was. For example, BDId 5 becomes the two bytes 0x08
			// 0x05 (field 1, varint), while BDId 0 adds nothing.
			if (bdid != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// A negative Int32 written as a varint is sign-extended to 64 bits and takes ten
				// bytes, so negative ids cost far more space than small positive ones.
				ProtoWriter.WriteInt32(bdid, writer);
			}
			int btid = drop.BTId;
			if (btid != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(btid, writer);
			}
			int bgtid = drop.BGTId;
			if (bgtid != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bgtid, writer);
			}
			int classId = drop.ClassId;
			if (classId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(classId, writer);
			}
			int objId = drop.ObjId;
			if (objId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(objId, writer);
			}
			int propId = drop.PropId;
			if (propId != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(propId, writer);
			}
			float valNum = drop.ValNum;
			// Floats are compared with 0f, so both 0f and -0f are skipped. NaN is not equal to
			// zero, so a NaN value is written.
			if (valNum != 0f)
			{
				// Fixed32 always takes four bytes after the header, whatever the value. The reader
				// must therefore read field 7 with ReadSingle and not as an integer.
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(valNum, writer);
			}
			float valMaxNum = drop.ValMaxNum;
			if (valMaxNum != 0f)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(valMaxNum, writer);
			}
			string valType = drop.ValType;
			// Null and empty strings are both skipped, so after a round trip the reader cannot
			// tell them apart. The member simply keeps whatever value the receiving instance had.
			if (valType != null && valType != "")
			{
				// Field 9 with wire type String gives the header byte 0x4A (9 × 8 + 2), followed
				// by the UTF-8 length and bytes.
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(valType, writer);
			}
			int minChargeOdds = drop.MinChargeOdds;
			if (minChargeOdds != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteInt32(minChargeOdds, writer);
			}
			int maxChargeOdds = drop.MaxChargeOdds;
			if (maxChargeOdds != 0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteInt32(maxChargeOdds, writer);
			}
			int minTenOdds = drop.MinTenOdds;
			if (minTenOdds != 0)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32(minTenOdds, writer);
			}
			int maxTenOdds = drop.MaxTenOdds;
			if (maxTenOdds != 0)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				ProtoWriter.WriteInt32(maxTenOdds, writer);
			}
			// Unknown fields kept from an earlier Read are written after all known fields, so data
			// from a newer schema survives being passed through this code.
			ProtoWriter.AppendExtensionData(drop, writer);
		}

		/// <summary>
		/// Deserializes into the given DictBoxDrop, or into a new one when it is null, and returns
		/// that instance. With an existing instance the fields present in the stream overwrite its
		/// members and the others are left alone, which makes this a merge.
		/// </summary>
		private static DictBoxDrop Read(DictBoxDrop drop, ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
			// loop. Each other value is a field number handled by the branches below.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					// The object is created only when the first field arrives. NoteObject
					// registers it with the reader so protobuf-net can track it while reading.
					if (drop == null)
					{
						DictBoxDrop item = new DictBoxDrop();
						ProtoReader.NoteObject(item, reader);
						drop = item;
					}
					// If the same field number appears twice, the later value simply overwrites
					// the earlier one.
					int value = reader.ReadInt32();
					drop.BDId = value;
				}
				else if (field == 2)
				{
					if (drop == null)
					{
						DictBoxDrop item2 = new DictBoxDrop();
						ProtoReader.NoteObject(item2, reader);
						drop = item2;
					}
					int value = reader.ReadInt32();
					drop.BTId = value;
				}
				else if (field == 3)
				{
					if (drop == null)
					{
						DictBoxDrop item3 = new DictBoxDrop();
						ProtoReader.NoteObject(item3, reader);
						drop = item3;
					}
					int value = reader.ReadInt32();
					drop.BGTId = value;
				}
				else if (field == 4)
				{
					if (drop == null)
					{
						DictBoxDrop item4 = new DictBoxDrop();
						ProtoReader.NoteObject(item4, reader);
						drop = item4;
					}
					int value = reader.ReadInt32();
					drop.ClassId = value;
				}
				else if (field == 5)
				{
					if (drop == null)
					{
						DictBoxDrop item5 = new DictBoxDrop();
						ProtoReader.NoteObject(item5, reader);
						drop = item5;
					}
					int value = reader.ReadInt32();
					drop.ObjId = value;
				}
				else if (field == 6)
				{
					if (drop == null)
					{
						DictBoxDrop item6 = new DictBoxDrop();
						ProtoReader.NoteObject(item6, reader);
						drop = item6;
					}
					int value = reader.ReadInt32();
					drop.PropId = value;
				}
				else if (field == 7)
				{
					if (drop == null)
					{
						DictBoxDrop item7 = new DictBoxDrop();
						ProtoReader.NoteObject(item7, reader);
						drop = item7;
					}
					float valNum = reader.ReadSingle();
					drop.ValNum = valNum;
				}
				else if (field == 8)
				{
					if (drop == null)
					{
						DictBoxDrop item8 = new DictBoxDrop();
						ProtoReader.NoteObject(item8, reader);
						drop = item8;
					}
					float valMaxNum = reader.ReadSingle();
					drop.ValMaxNum = valMaxNum;
				}
				else if (field == 9)
				{
					if (drop == null)
					{
						DictBoxDrop item9 = new DictBoxDrop();
						ProtoReader.NoteObject(item9, reader);
						drop = item9;
					}
					string text = reader.ReadString();
					// The member is assigned only when a string was actually read, so an existing
					// ValType is not replaced by null.
					if (text != null)
					{
						drop.ValType = text;
					}
				}
				else if (field == 10)
				{
					if (drop == null)
					{
						DictBoxDrop item10 = new DictBoxDrop();
						ProtoReader.NoteObject(item10, reader);
						drop = item10;
					}
					int value = reader.ReadInt32();
					drop.MinChargeOdds = value;
				}
				else if (field == 11)
				{
					if (drop == null)
					{
						DictBoxDrop item11 = new DictBoxDrop();
						ProtoReader.NoteObject(item11, reader);
						drop = item11;
					}
					int value = reader.ReadInt32();
					drop.MaxChargeOdds = value;
				}
				else if (field == 12)
				{
					if (drop == null)
					{
						DictBoxDrop item12 = new DictBoxDrop();
						ProtoReader.NoteObject(item12, reader);
						drop = item12;
					}
					int value = reader.ReadInt32();
					drop.MinTenOdds = value;
				}
				else if (field == 13)
				{
					if (drop == null)
					{
						DictBoxDrop item13 = new DictBoxDrop();
						ProtoReader.NoteObject(item13, reader);
						drop = item13;
					}
					int value = reader.ReadInt32();
					drop.MaxTenOdds = value;
				}
				else
				{
					// Field numbers above 13, and any number this method does not handle, are not
					// dropped. They are stored as extension data on the object and written back by
					// Write.
					if (drop == null)
					{
						DictBoxDrop item14 = new DictBoxDrop();
						ProtoReader.NoteObject(item14, reader);
						drop = item14;
					}
					reader.AppendExtensionData(drop);
				}
			}
			// An empty message never touches the loop body, so with a null argument this still
			// returns a fresh instance. The caller never receives null from this method.
			if (drop == null)
			{
				DictBoxDrop item15 = new DictBoxDrop();
				ProtoReader.NoteObject(item15, reader);
				drop = item15;
			}
			return drop;
		}

		/// <summary>
		/// Serializes a DictBoxDrop45 as eight optional varint fields. Its numbering differs from
		/// DictBoxDrop even where member names match, so field numbers can't be copied between the
		/// two methods.
		/// </summary>
		private static void Write(DictBoxDrop45 drop, ProtoWriter writer)
		{
			if (drop.GetType() != typeof(DictBoxDrop45))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictBoxDrop45), drop.GetType());
			}
			int bdid = drop.BDId;
			if (bdid != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bdid, writer);
			}
			int bdrid = drop.BDRId;
			// BDRId takes field 2 here, the slot that BTId uses in DictBoxDrop.
			if (bdrid != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bdrid, writer);
			}
			int classId = drop.ClassId;
			if (classId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(classId, writer);
			}
			int propId = drop.PropId;
			// PropId is field 4 and ObjId field 5 here, while ClassId moves to field 3. The
			// matching Read below must use the same numbers.
			if (propId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(propId, writer);
			}
			int objId = drop.ObjId;
			if (objId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(objId, writer);
			}
			int num = drop.Num;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
			int minChargeOdd = drop.MinChargeOdd;
			if (minChargeOdd != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(minChargeOdd, writer);
			}
			int maxChargeOdd = drop.MaxChargeOdd;
			if (maxChargeOdd != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(maxChargeOdd, writer);
			}
			// Extension data goes last, after fields 1 to 8, following the same pattern as the
			// other Write methods.
			ProtoWriter.AppendExtensionData(drop, writer);
		}

		/// <summary>
		/// Reads a DictBoxDrop45 into the given instance, or into a new one when it is null. It
		/// follows the same lazy-create, merge and extension-data rules as the DictBoxDrop reader.
		/// </summary>
		private static DictBoxDrop45 Read(DictBoxDrop45 drop, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (drop == null)
					{
						DictBoxDrop45 item = new DictBoxDrop45();
						ProtoReader.NoteObject(item, reader);
						drop = item;
					}
					int value = reader.ReadInt32();
					// Each ReadInt32 consumes the value that belongs to the header just read, so
					// every branch must read exactly one value before the loop asks for the next
					// header.
					drop.BDId = value;
				}
				else if (field == 2)
				{
					if (drop == null)
					{
						DictBoxDrop45 item2 = new DictBoxDrop45();
						ProtoReader.NoteObject(item2, reader);
						drop = item2;
					}
					int value = reader.ReadInt32();
					drop.BDRId = value;
				}
				else if (field == 3)
				{
					if (drop == null)
					{
						DictBoxDrop45 item3 = new DictBoxDrop45();
						ProtoReader.NoteObject(item3, reader);
						drop = item3;
					}
					int value = reader.ReadInt32();
					drop.ClassId = value;
				}
				else if (field == 4)
				{
					if (drop == null)
					{
						DictBoxDrop45 item4 = new DictBoxDrop45();
						ProtoReader.NoteObject(item4, reader);
						drop = item4;
					}
					int value = reader.ReadInt32();
					drop.PropId = value;
				}
				else if (field == 5)
				{
					if (drop == null)
					{
						DictBoxDrop45 item5 = new DictBoxDrop45();
						ProtoReader.NoteObject(item5, reader);
						drop = item5;
					}
					int value = reader.ReadInt32();
					drop.ObjId = value;
				}
				else if (field == 6)
				{
					if (drop == null)
					{
						DictBoxDrop45 item6 = new DictBoxDrop45();
						ProtoReader.NoteObject(item6, reader);
						drop = item6;
					}
					int value = reader.ReadInt32();
					drop.Num = value;
				}
				else if (field == 7)
				{
					if (drop == null)
					{
						DictBoxDrop45 item7 = new DictBoxDrop45();
						ProtoReader.NoteObject(item7, reader);
						drop = item7;
					}
					int value = reader.ReadInt32();
					drop.MinChargeOdd = value;
				}
				else if (field == 8)
				{
					if (drop == null)
					{
						DictBoxDrop45 item8 = new DictBoxDrop45();
						ProtoReader.NoteObject(item8, reader);
						drop = item8;
					}
					int value = reader.ReadInt32();
					drop.MaxChargeOdd = value;
				}
				else
				{
					// Any field number outside 1 to 8 goes into extension data, so records written
					// with more fields still load without error.
					if (drop == null)
					{
						DictBoxDrop45 item9 = new DictBoxDrop45();
						ProtoReader.NoteObject(item9, reader);
						drop = item9;
					}
					reader.AppendExtensionData(drop);
				}
			}
			// A zero-length message yields a default DictBoxDrop45 and not null.
			if (drop == null)
			{
				DictBoxDrop45 item10 = new DictBoxDrop45();
				ProtoReader.NoteObject(item10, reader);
				drop = item10;
			}
			return drop;
		}

		/// <summary>
		/// Serializes a DictBoxDropGoodsType as seven optional varint fields. BGTId is field 1
		/// here, not field 3 as in DictBoxDrop.
		/// </summary>
		private static void Write(DictBoxDropGoodsType goodsType, ProtoWriter writer)
		{
			if (goodsType.GetType() != typeof(DictBoxDropGoodsType))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictBoxDropGoodsType), goodsType.GetType());
			}
			int bgtid = goodsType.BGTId;
			if (bgtid != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bgtid, writer);
			}
			int btid = goodsType.BTId;
			if (btid != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(btid, writer);
			}
			int classId = goodsType.ClassId;
			if (classId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(classId, writer);
			}
			int objId = goodsType.ObjId;
			if (objId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(objId, writer);
			}
			int minMolecule = goodsType.MinMolecule;
			if (minMolecule != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(minMolecule, writer);
			}
			int maxMolecule = goodsType.MaxMolecule;
			if (maxMolecule != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(maxMolecule, writer);
			}
			int denominator = goodsType.Denominator;
			// A zero Denominator is omitted like every other zero. A reader filling a reused
			// instance therefore keeps that instance's previous Denominator rather than getting
			// zero.
			if (denominator != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(denominator, writer);
			}
			ProtoWriter.AppendExtensionData(goodsType, writer);
		}

		/// <summary>
		/// Reads a DictBoxDropGoodsType into the given or a newly created instance. It handles
		/// fields 1 to 7 and stores any other field number as extension data.
		/// </summary>
		private static DictBoxDropGoodsType Read(DictBoxDropGoodsType goodsType, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item, reader);
						goodsType = item;
					}
					int value = reader.ReadInt32();
					goodsType.BGTId = value;
				}
				else if (field == 2)
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item2 = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item2, reader);
						goodsType = item2;
					}
					int value = reader.ReadInt32();
					goodsType.BTId = value;
				}
				else if (field == 3)
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item3 = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item3, reader);
						goodsType = item3;
					}
					int value = reader.ReadInt32();
					goodsType.ClassId = value;
				}
				else if (field == 4)
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item4 = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item4, reader);
						goodsType = item4;
					}
					int value = reader.ReadInt32();
					goodsType.ObjId = value;
				}
				else if (field == 5)
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item5 = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item5, reader);
						goodsType = item5;
					}
					int value = reader.ReadInt32();
					goodsType.MinMolecule = value;
				}
				else if (field == 6)
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item6 = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item6, reader);
						goodsType = item6;
					}
					int value = reader.ReadInt32();
					goodsType.MaxMolecule = value;
				}
				else if (field == 7)
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item7 = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item7, reader);
						goodsType = item7;
					}
					int value = reader.ReadInt32();
					// Field 7 maps back to Denominator, matching the number used in the Write
					// above.
					goodsType.Denominator = value;
				}
				else
				{
					if (goodsType == null)
					{
						DictBoxDropGoodsType item8 = new DictBoxDropGoodsType();
						ProtoReader.NoteObject(item8, reader);
						goodsType = item8;
					}
					reader.AppendExtensionData(goodsType);
				}
			}
			// Returns a new default instance when the stream held no fields and no instance was
			// passed in.
			if (goodsType == null)
			{
				DictBoxDropGoodsType item9 = new DictBoxDropGoodsType();
				ProtoReader.NoteObject(item9, reader);
				goodsType = item9;
			}
			return goodsType;
		}

		/// <summary>
		/// Serializes a DictBoxDropType45 as five optional varint fields, numbered in the order
		/// BDTId, Times, BTId, BDRId and Denominator.
		/// </summary>
		private static void Write(DictBoxDropType45 dropType, ProtoWriter writer)
		{
			if (dropType.GetType() != typeof(DictBoxDropType45))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictBoxDropType45), dropType.GetType());
			}
			int bdtid = dropType.BDTId;
			if (bdtid != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bdtid, writer);
			}
			int times = dropType.Times;
			// A Times of 0 is not sent, so on the receiving side it can't be told apart from a
			// field that was never set.
			if (times != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(times, writer);
			}
			int btid = dropType.BTId;
			if (btid != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(btid, writer);
			}
			int bdrid = dropType.BDRId;
			if (bdrid != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bdrid, writer);
			}
			int denominator = dropType.Denominator;
			if (denominator != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(denominator, writer);
			}
			ProtoWriter.AppendExtensionData(dropType, writer);
		}

		/// <summary>
		/// Reads a DictBoxDropType45 with the same lazy-create and merge behaviour as the other
		/// readers. Any field number above 5 is kept as extension data.
		/// </summary>
		private static DictBoxDropType45 Read(DictBoxDropType45 dropType, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (dropType == null)
					{
						DictBoxDropType45 item = new DictBoxDropType45();
						ProtoReader.NoteObject(item, reader);
						dropType = item;
					}
					int value = reader.ReadInt32();
					dropType.BDTId = value;
				}
				else if (field == 2)
				{
					if (dropType == null)
					{
						DictBoxDropType45 item2 = new DictBoxDropType45();
						ProtoReader.NoteObject(item2, reader);
						dropType = item2;
					}
					int value = reader.ReadInt32();
					dropType.Times = value;
				}
				else if (field == 3)
				{
					if (dropType == null)
					{
						DictBoxDropType45 item3 = new DictBoxDropType45();
						ProtoReader.NoteObject(item3, reader);
						dropType = item3;
					}
					int value = reader.ReadInt32();
					dropType.BTId = value;
				}
				else if (field == 4)
				{
					if (dropType == null)
					{
						DictBoxDropType45 item4 = new DictBoxDropType45();
						ProtoReader.NoteObject(item4, reader);
						dropType = item4;
					}
					int value = reader.ReadInt32();
					dropType.BDRId = value;
				}
				else if (field == 5)
				{
					if (dropType == null)
					{
						DictBoxDropType45 item5 = new DictBoxDropType45();
						ProtoReader.NoteObject(item5, reader);
						dropType = item5;
					}
					int value = reader.ReadInt32();
					dropType.Denominator = value;
				}
				else
				{
					if (dropType == null)
					{
						DictBoxDropType45 item6 = new DictBoxDropType45();
						ProtoReader.NoteObject(item6, reader);
						dropType = item6;
					}
					reader.AppendExtensionData(dropType);
				}
			}
			// A zero-length message yields a default DictBoxDropType45, so callers can rely on a
			// non-null result.
			if (dropType == null)
			{
				DictBoxDropType45 item7 = new DictBoxDropType45();
				ProtoReader.NoteObject(item7, reader);
				dropType = item7;
			}
			return dropType;
		}

		/// <summary>
		/// Serializes a DictBoxOdds as fourteen optional fields. These are a mix of varint
		/// integers, one Fixed32 float and one string, each followed only when it is non-zero or
		/// non-empty.
		/// </summary>
		private static void Write(DictBoxOdds odds, ProtoWriter writer)
		{
			if (odds.GetType() != typeof(DictBoxOdds))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(DictBoxOdds), odds.GetType());
			}
			int boid = odds.BOId;
			if (boid != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(boid, writer);
			}
			int btid = odds.BTId;
			if (btid != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(btid, writer);
			}
			int classId = odds.ClassId;
			if (classId != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(classId, writer);
			}
			int objId = odds.ObjId;
			if (objId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(objId, writer);
			}
			int propId = odds.PropId;
			if (propId != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(propId, writer);
			}
			float valNum = odds.ValNum;
			// ValNum is a float sent as Fixed32 in field 6, while the similarly named MaxValNum in
			// field 7 is an int sent as a varint. A reader must decode the two with different
			// calls.
			if (valNum != 0f)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(valNum, writer);
			}
			int maxValNum = odds.MaxValNum;
			if (maxValNum != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(maxValNum, writer);
			}
			string valType = odds.ValType;
			// As with DictBoxDrop, a null or empty ValType produces no field, here field 8.
			if (valType != null && valType != "")
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				ProtoWriter.WriteString(valType, writer);
			}
			int year = odds.Year;
			// Year, Month, Day and Week (fields 9 to 12) are each omitted when zero, so a record
			// can carry any subset of them.
			if (year != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(year, writer);
			}
			int month = odds.Month;
			if (month != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteInt32(month, writer);
			}
			int day = odds.Day;
			if (day != 0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteInt32(day, writer);
			}
			int week = odds.Week;
			if (week != 0)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32(week, writer);
			}
			int minMolecule = odds.MinMolecule;
			// MinMolecule and MaxMolecule take fields 13 and 14 here, unlike fields 5 and 6 in
			// DictBoxDropGoodsType.
			if (minMolecule != 0)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				ProtoWriter.WriteInt32(minMolecule, writer);
			}
			int maxMolecule = odds.MaxMolecule;
			if (maxMolecule != 0)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteInt32(maxMolecule, writer);
			}
			// Unknown fields picked up earlier are appended after field 14, in keeping with the
			// other Write methods.
			ProtoWriter.AppendExtensionData(odds, writer);
		}
	}
}
