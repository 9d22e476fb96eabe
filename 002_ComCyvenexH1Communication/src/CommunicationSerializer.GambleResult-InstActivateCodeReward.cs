/*
 * Converts a set of message types to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write emits an object's
 * non-default fields in ascending field-number order, and writes nested messages and list elements
 * as length-delimited sub-items through the overload for their type. Each Read loops over field
 * headers until the current message or sub-item ends, and fills an instance that it creates only
 * when the first field arrives. A type's Write and Read must agree on every field number and wire
 * type, because that pairing is the only contract for a round trip. Field numbers a Read does not
 * recognize are kept on the object as extension data, and Write appends them again after its known
 * fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication {
	public sealed partial class CommunicationSerializer : TypeModel {
		/// <summary>
		/// Merges into the given obj when one is passed, otherwise builds a new GambleResult:
		/// fields 1–3 are 32-bit varints, field 4 is a nested hero message and field 5 is a
		/// repeated skill entry.
		/// </summary>
		private static GambleResult Read(GambleResult obj, ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0) {
				// The instance is created lazily and registered with NoteObject before any field
				// value is read into it.
				if (obj == null) {
					obj = new GambleResult();
					ProtoReader.NoteObject(obj, source);
				}
				switch (num) {
				case 1:
					obj.ClassId = source.ReadInt32();
					break;
				case 2:
					obj.ObjId = source.ReadInt32();
					break;
				case 3:
					obj.valNum = source.ReadInt32();
					break;
				case 4: {
					// StartSubItem reads the length prefix and limits the reader to that span;
					// EndSubItem checks that the nested Read consumed exactly that many bytes.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing the current obj.hero lets the nested fields merge into an existing
					// instance; the field is replaced only when the nested Read returns non-null.
					InstPlayerHero hero = Read(obj.hero, source);
					ProtoReader.EndSubItem(token, source);
					if (hero != null) {
						obj.hero = hero;
					}
					break;
				}
				case 5: {
					List<InstHeroSkill> list = obj.heroSkills;
					if (list == null) {
						list = new List<InstHeroSkill>();
					}
					// The captured field number lets TryReadFieldHeader consume back-to-back
					// entries in one pass, for example three consecutive field-5 skills; the first
					// header with a different number stops the inner loop and is left for the
					// outer ReadFieldHeader.
					int fieldNumber = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each element is read starting from null, so every entry on the wire
						// produces a separate InstHeroSkill.
						InstHeroSkill item = Read((InstHeroSkill) null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					// Unrecognized field numbers are stored on obj rather than dropped, so a later
					// Write can emit them again.
					source.AppendExtensionData(obj);
					break;
				}
			}
			// When the payload has no fields, the loop never creates obj; this branch keeps the
			// return value non-null, so an empty sub-item yields a default GambleResult.
			if (obj == null) {
				obj = new GambleResult();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes heroId as field 1 and the two float values as fields 2 and 3, skipping any that
		/// hold their default value.
		/// </summary>
		private static void Write(HeroCheckInfo obj, ProtoWriter dest) {
			// Only the exact type is accepted; a subclass would otherwise be written with just the
			// HeroCheckInfo fields.
			if (obj.GetType() != typeof(HeroCheckInfo)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HeroCheckInfo), obj.GetType());
			}
			int num = obj.heroId;
			// A zero is not written at all, and the reader then leaves the field at its default,
			// so zero and absent decode the same way.
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			float num2 = obj.spareHP;
			// Fixed32 stores the float in four bytes; -0f compares equal to 0f and is skipped as
			// well, while NaN compares unequal and is written.
			if (num2 != 0f) {
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(num2, dest);
			}
			num2 = obj.sparePower;
			if (num2 != 0f) {
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(num2, dest);
			}
			// Extension data collected by Read is written last, after all known fields.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Mirror of the HeroCheckInfo Write: field 1 is read as Int32 and fields 2–3 as Single,
		/// matching the wire types used when writing.
		/// </summary>
		private static HeroCheckInfo Read(HeroCheckInfo obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (obj == null) {
					obj = new HeroCheckInfo();
					ProtoReader.NoteObject(obj, source);
				}
				switch (num) {
				case 1:
					obj.heroId = source.ReadInt32();
					break;
				case 2:
					obj.spareHP = source.ReadSingle();
					break;
				case 3:
					obj.sparePower = source.ReadSingle();
					break;
				default:
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				obj = new HeroCheckInfo();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes one nested hero (field 1), two repeated lists (fields 2 and 3) and two floats
		/// (fields 4 and 5).
		/// </summary>
		private static void Write(HeroInfo obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(HeroInfo)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HeroInfo), obj.GetType());
			}
			InstPlayerHero instPlayerHeros = obj.instPlayerHeros;
			if (instPlayerHeros != null) {
				// WireType.String marks a length-delimited field; StartSubItem reserves room for
				// the length, and EndSubItem fills it in once the nested Write has finished.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(instPlayerHeros, dest);
				Write(instPlayerHeros, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			List<InstHeroEquip> list = obj.instHeroEquips;
			if (list != null) {
				List<InstHeroEquip>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext()) {
					InstHeroEquip current = enumerator.Current;
					// Every element gets its own field header rather than a packed block, which is
					// the layout the Read's do/while loop expects.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
			List<InstHeroSkill> list2 = obj.instHeroSkills;
			if (list2 != null) {
				List<InstHeroSkill>.Enumerator enumerator2 = list2.GetEnumerator();
				while (enumerator2.MoveNext()) {
					InstHeroSkill current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			}
			float num = obj.spareHP;
			if (num != 0f) {
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(num, dest);
			}
			num = obj.sparePower;
			if (num != 0f) {
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(num, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads the layout written by the HeroInfo Write, merging field 1 into any existing
		/// instPlayerHeros and reading list elements one by one.
		/// </summary>
		private static HeroInfo Read(HeroInfo obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (obj == null) {
					obj = new HeroInfo();
					ProtoReader.NoteObject(obj, source);
				}
				switch (num) {
				case 1: {
					SubItemToken token = ProtoReader.StartSubItem(source);
					InstPlayerHero instPlayerHeros = Read(obj.instPlayerHeros, source);
					ProtoReader.EndSubItem(token, source);
					if (instPlayerHeros != null) {
						obj.instPlayerHeros = instPlayerHeros;
					}
					break;
				}
				case 2: {
					List<InstHeroEquip> list = obj.instHeroEquips;
					if (list == null) {
						list = new List<InstHeroEquip>();
					}
					// Same consecutive-header handling as the skill list: a run of field-2 entries
					// is read here, and the first other header goes back to the outer loop.
					int fieldNumber = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						InstHeroEquip item = Read((InstHeroEquip) null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 3: {
					List<InstHeroSkill> list = obj.instHeroSkills;
					if (list == null) {
						list = new List<InstHeroSkill>();
					}
					int fieldNumber = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						InstHeroSkill item = Read((InstHeroSkill) null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 4:
					obj.spareHP = source.ReadSingle();
					break;
				case 5:
					obj.sparePower = source.ReadSingle();
					break;
				default:
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				obj = new HeroInfo();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// The attacker and defender are independent optional sub-messages in fields 1 and 2; a
		/// null side is simply omitted from the output.
		/// </summary>
		private static void Write(HistoryDetailRecord obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(HistoryDetailRecord)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HistoryDetailRecord), obj.GetType());
			}
			PlayerFightingObj attacker = obj.attacker;
			if (attacker != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(attacker, dest);
				Write(attacker, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			PlayerFightingObj defender = obj.defender;
			if (defender != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(defender, dest);
				Write(defender, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		private static HistoryDetailRecord Read(HistoryDetailRecord obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (obj == null) {
					obj = new HistoryDetailRecord();
					ProtoReader.NoteObject(obj, source);
				}
				switch (num) {
				case 1: {
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Nested fields merge into the existing attacker when one is already set; the
					// same applies to the defender below.
					PlayerFightingObj attacker = Read(obj.attacker, source);
					ProtoReader.EndSubItem(token, source);
					if (attacker != null) {
						obj.attacker = attacker;
					}
					break;
				}
				case 2: {
					SubItemToken token = ProtoReader.StartSubItem(source);
					PlayerFightingObj defender = Read(obj.defender, source);
					ProtoReader.EndSubItem(token, source);
					if (defender != null) {
						obj.defender = defender;
					}
					break;
				}
				default:
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				obj = new HistoryDetailRecord();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes seven scalar fields (1–7), a nested position (8), a float time (9) and one
		/// sub-item per attack target (10).
		/// </summary>
		private static void Write(HurtPackage obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(HurtPackage)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HurtPackage), obj.GetType());
			}
			int num = obj.team;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			// attackHeroId is the only 64-bit value here: it is written with WriteInt64 and read
			// with ReadInt64, so both sides must change together.
			long num2 = obj.attackHeroId;
			if (num2 != 0L) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num2, dest);
			}
			num = obj.HSId;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = obj.HSBId;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = obj.HSRId;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = obj.Cirt;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = obj.attackCopyLev;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			// A null position writes nothing, and the reader then keeps whatever position the
			// target object already had.
			Position position = obj.position;
			if (position != null) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(position, dest);
				Write(position, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			float num3 = obj.time;
			if (num3 != 0f) {
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(num3, dest);
			}
			// List entries are written in list order, and Read appends them in the order they
			// arrive.
			List<AttackTargetPackage> list = obj.attackTargetPackage;
			if (list != null) {
				List<AttackTargetPackage>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext()) {
					AttackTargetPackage current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads the HurtPackage layout field by field; a field number that repeats overwrites
		/// scalars, while field 10 adds list entries.
		/// </summary>
		private static HurtPackage Read(HurtPackage obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (obj == null) {
					obj = new HurtPackage();
					ProtoReader.NoteObject(obj, source);
				}
				switch (num) {
				case 1:
					obj.team = source.ReadInt32();
					break;
				case 2:
					obj.attackHeroId = source.ReadInt64();
					break;
				case 3:
					obj.HSId = source.ReadInt32();
					break;
				case 4:
					obj.HSBId = source.ReadInt32();
					break;
				case 5:
					obj.HSRId = source.ReadInt32();
					break;
				case 6:
					obj.Cirt = source.ReadInt32();
					break;
				case 7:
					obj.attackCopyLev = source.ReadInt32();
					break;
				case 8: {
					SubItemToken token = ProtoReader.StartSubItem(source);
					Position position = Read(obj.position, source);
					ProtoReader.EndSubItem(token, source);
					if (position != null) {
						obj.position = position;
					}
					break;
				}
				case 9:
					obj.time = source.ReadSingle();
					break;
				case 10: {
					List<AttackTargetPackage> list = obj.attackTargetPackage;
					if (list == null) {
						list = new List<AttackTargetPackage>();
					}
					// Consecutive attack-target entries are read in this inner loop until a header
					// with another field number appears.
					int fieldNumber = source.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(source);
						AttackTargetPackage item = Read((AttackTargetPackage) null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				obj = new HurtPackage();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes two 64-bit ids, the code string, the used flag, the user id, the usage time and a
		/// version string as fields 1–7.
		/// </summary>
		private static void Write(InstActivateCode obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(InstActivateCode)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(InstActivateCode), obj.GetType());
			}
			long num = obj.ACId;
			if (num != 0L) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num, dest);
			}
			num = obj.ACTId;
			if (num != 0L) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num, dest);
			}
			string code = obj.Code;
			// Null and empty strings are both omitted, so after a round trip the reader cannot
			// tell which of the two was present.
			if (code != null && code != "") {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(code, dest);
			}
			bool isUsed = obj.IsUsed;
			// A boolean is written only when true; a missing field 4 decodes as false.
			if (isUsed) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(isUsed, dest);
			}
			num = obj.UsedPId;
			if (num != 0L) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num, dest);
			}
			num = obj.UsedTime;
			if (num != 0L) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num, dest);
			}
			string version = obj.Version;
			if (version != null && version != "") {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoWriter.WriteString(version, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Fields 1, 2, 5 and 6 are read as Int64, which matches their WriteInt64 calls in the
		/// Write above.
		/// </summary>
		private static InstActivateCode Read(InstActivateCode obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (obj == null) {
					obj = new InstActivateCode();
					ProtoReader.NoteObject(obj, source);
				}
				switch (num) {
				case 1:
					obj.ACId = source.ReadInt64();
					break;
				case 2:
					obj.ACTId = source.ReadInt64();
					break;
				case 3: {
					string value = source.ReadString();
					// Because of the null check, a null result from ReadString leaves the existing
					// Code unchanged.
					if (value != null) {
						obj.Code = value;
					}
					break;
				}
				case 4:
					obj.IsUsed = source.ReadBoolean();
					break;
				case 5:
					obj.UsedPId = source.ReadInt64();
					break;
				case 6:
					obj.UsedTime = source.ReadInt64();
					break;
				case 7: {
					string value = source.ReadString();
					if (value != null) {
						obj.Version = value;
					}
					break;
				}
				default:
					source.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				obj = new InstActivateCode();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes two 64-bit ids (fields 1–2), four 32-bit values (fields 3–6) and two strings
		/// (fields 7–8), each only when it is non-zero or non-empty.
		/// </summary>
		private static void Write(InstActivateCodeReward obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(InstActivateCodeReward)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(InstActivateCodeReward), obj.GetType());
			}
			long num = obj.ACRId;
			if (num != 0L) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num, dest);
			}
			num = obj.ACTId;
			if (num != 0L) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num, dest);
			}
			int num2 = obj.ClassId;
			if (num2 != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num2, dest);
			}
			num2 = obj.ObjId;
			if (num2 != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num2, dest);
			}
			num2 = obj.PropId;
			if (num2 != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num2, dest);
			}
			num2 = obj.ValNum;
			if (num2 != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num2, dest);
			}
			string valType = obj.ValType;
			if (valType != null && valType != "") {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoWriter.WriteString(valType, dest);
			}
			string version = obj.Version;
			// Version follows the same rule as ValType: null or an empty string produces no field
			// 8.
			if (version != null && version != "") {
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(version, dest);
			}
			// Writing extension data after the known fields keeps any unrecognized data that Read
			// stored on the object.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
}
