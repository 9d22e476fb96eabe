/*
 * Converts client-to-server game request messages to and from the protobuf wire format through a
 * ProtoBuf.Meta.TypeModel subclass, with one static Write and one static Read overload per message
 * type. Each Write emits only non-default fields, tagged with their field number and wire type,
 * and then appends any unknown fields it was holding. Each Read loops over field headers until the
 * current message or sub-message ends, filling an instance it creates lazily and keeping
 * unrecognised fields as extension data. Nested messages and lists call the Write and Read
 * overloads for their element types, so every element type needs its own matching pair in the
 * partial class.
 */
namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Decodes a CSConfirmApply by merging fields into obj, or into a fresh instance when obj
		/// is null, and always returns a non-null object.
		/// </summary>
		private static CSConfirmApply Read(CSConfirmApply obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, so
			// this loop consumes exactly one message body; fields may arrive in any order.
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				// The instance is created only when the first field arrives, and NoteObject
				// registers it with the reader before any of its fields are read, so reference
				// tracking can see it.
				if ((object)obj == null) {CSConfirmApply newObj = new CSConfirmApply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// occurrence wins.
				obj.applyId = source.ReadInt32();
				continue;
			case 2:
				if ((object)obj == null) {CSConfirmApply newObj = new CSConfirmApply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.yesOrno = source.ReadInt32();
				continue;
			case 3:
				if ((object)obj == null) {CSConfirmApply newObj = new CSConfirmApply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.unionId = source.ReadInt32();
				continue;
			// Any field number not handled above, including ones added to the message later, lands
			// here instead of failing the read.
			default:
				if ((object)obj == null) {CSConfirmApply newObj = new CSConfirmApply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				// The unknown field is stored on obj so that a later Write of the same object can
				// emit it again; the break leaves only the switch, and the while loop goes on to
				// the next header.
				source.AppendExtensionData(obj);
				break;
			}

			// Reached when the body held no fields at all, for example a zero-length sub-message,
			// so callers get an all-default object rather than null.
			if ((object)obj == null) {CSConfirmApply newObj = new CSConfirmApply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSCreateUnion as fields 1 to 5, leaving out any field that holds its default
		/// value.
		/// </summary>
		private static void Write(CSCreateUnion obj, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type may be written here; a subclass instance throws, because its
			// extra members would be silently lost.
			if (((object)obj).GetType() != typeof(CSCreateUnion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSCreateUnion), ((object)obj).GetType());
			string unionName = obj.unionName;
			// Null and empty strings are both omitted, so on read they come back as whatever the
			// constructor sets for unionName rather than as an explicit value.
			if (unionName == null) {}
			else if (unionName != "")
			{
				// Strings use the length-delimited wire type: field 1 gets tag byte (1 << 3) | 2 =
				// 0x0A, followed by the UTF-8 length and bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(unionName, dest);
			}
			string unionNotice = obj.unionNotice;
			if (unionNotice == null) {}
			else if (unionNotice != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(unionNotice, dest);
			}
			int unionLevLimit = obj.unionLevLimit;
			// Zero is the protobuf default and is not written; a reader that sees no field 3
			// leaves unionLevLimit at its initial value.
			if (unionLevLimit != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				// Int32 values go out as plain varints, so unionLevLimit 300 becomes header 0x18
				// followed by 0xAC 0x02.
				ProtoBuf.ProtoWriter.WriteInt32(unionLevLimit, dest);
			}
			int unionApplyType = obj.unionApplyType;
			if (unionApplyType != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(unionApplyType, dest);
			}
			int unionIcon = obj.unionIcon;
			if (unionIcon != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(unionIcon, dest);
			}
			// Writes back the unknown fields that Read kept on this object, after the known ones,
			// so they survive a read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSCreateUnion; each case is independent, so a stream holding only field 4 sets
		/// only unionApplyType.
		/// </summary>
		private static CSCreateUnion Read(CSCreateUnion obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSCreateUnion newObj = new CSCreateUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				string unionName = source.ReadString();
				// The string is assigned only when non-null, so a null from the reader cannot
				// overwrite a value already held by a reused obj.
				if (unionName != null) obj.unionName = unionName;
				continue;
			case 2:
				if ((object)obj == null) {CSCreateUnion newObj = new CSCreateUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				string unionNotice = source.ReadString();
				if (unionNotice != null) obj.unionNotice = unionNotice;
				continue;
			case 3:
				if ((object)obj == null) {CSCreateUnion newObj = new CSCreateUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.unionLevLimit = source.ReadInt32();
				continue;
			case 4:
				if ((object)obj == null) {CSCreateUnion newObj = new CSCreateUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.unionApplyType = source.ReadInt32();
				continue;
			case 5:
				if ((object)obj == null) {CSCreateUnion newObj = new CSCreateUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.unionIcon = source.ReadInt32();
				continue;
			default:
				if ((object)obj == null) {CSCreateUnion newObj = new CSCreateUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			// Ensures an empty message still returns an instance.
			if ((object)obj == null) {CSCreateUnion newObj = new CSCreateUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSDissolveUnion as a single optional varint; unionId 5 produces the bytes 0x08
		/// 0x05, while unionId 0 produces nothing but any extension data.
		/// </summary>
		private static void Write(CSDissolveUnion obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSDissolveUnion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDissolveUnion), ((object)obj).GetType());
			int unionId = obj.unionId;
			if (unionId != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(unionId, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSDissolveUnion; field 1 sets unionId and every other field is kept as
		/// extension data.
		/// </summary>
		private static CSDissolveUnion Read(CSDissolveUnion obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSDissolveUnion newObj = new CSDissolveUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.unionId = source.ReadInt32();
				continue;
			default:
				if ((object)obj == null) {CSDissolveUnion newObj = new CSDissolveUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSDissolveUnion newObj = new CSDissolveUnion(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSEndAttackMineral: one varint, two optional nested PlayerFightingObj
		/// messages, and a repeated list of SkillRelease messages.
		/// </summary>
		private static void Write(CSEndAttackMineral obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSEndAttackMineral)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSEndAttackMineral), ((object)obj).GetType());
			int mnum = obj.mnum;
			if (mnum != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(mnum, dest);
			}
			PlayerFightingObj attacker = obj.attacker;
			// A null attacker is left out entirely, which is how the wire format tells an absent
			// sub-message from an empty one.
			if (attacker == null) {}
			else
			{
				// Nested messages are written as length-delimited field 2; the PlayerFightingObj
				// overload of Write produces the body.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// StartSubItem returns a token that must be passed to the matching EndSubItem,
				// which finishes the length prefix; nesting depends on every start having its end.
				var oneoff = ProtoBuf.ProtoWriter.StartSubItem(attacker, dest);
				Write(attacker, dest);
				ProtoBuf.ProtoWriter.EndSubItem(oneoff, dest);
			}
			PlayerFightingObj defender = obj.defender;
			if (defender == null) {}
			else
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				var oneoff = ProtoBuf.ProtoWriter.StartSubItem(defender, dest);
				Write(defender, dest);
				ProtoBuf.ProtoWriter.EndSubItem(oneoff, dest);
			}
			// Each list element is written as its own field-4 entry with its own header and length
			// prefix; a null list writes nothing, as does an empty one.
			global::System.Collections.Generic.List<SkillRelease> heroSkillReleaseList = obj.heroSkillReleaseList;
			if (heroSkillReleaseList == null) {}
			else
			foreach (SkillRelease item in heroSkillReleaseList) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				var oneoff = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(oneoff, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSEndAttackMineral, including nested fighters and a repeated skill list.
		/// </summary>
		private static CSEndAttackMineral Read(CSEndAttackMineral obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSEndAttackMineral newObj = new CSEndAttackMineral(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.mnum = source.ReadInt32();
				continue;
			case 2:
				if ((object)obj == null) {CSEndAttackMineral newObj = new CSEndAttackMineral(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				// The current attacker is passed into Read, so a repeated field 2 merges into the
				// object already held instead of replacing it.
				PlayerFightingObj attacker = obj.attacker;
				ProtoBuf.SubItemToken token_attacker = ProtoBuf.ProtoReader.StartSubItem(source);
				PlayerFightingObj newattacker = Read(attacker, source);
				ProtoBuf.ProtoReader.EndSubItem(token_attacker, source);
				// The field is assigned only when Read returned something, so a null result keeps
				// the old reference.
				if (newattacker != null) obj.attacker = newattacker;
				continue;
			case 3:
				if ((object)obj == null) {CSEndAttackMineral newObj = new CSEndAttackMineral(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				PlayerFightingObj defender = obj.defender;
				ProtoBuf.SubItemToken token_defender = ProtoBuf.ProtoReader.StartSubItem(source);
				PlayerFightingObj newdefender = Read(defender, source);
				ProtoBuf.ProtoReader.EndSubItem(token_defender, source);
				if (newdefender != null) obj.defender = newdefender;
				continue;
			case 4:
				if ((object)obj == null) {CSEndAttackMineral newObj = new CSEndAttackMineral(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				// A new list is created locally when the property holds none, and the decoded
				// elements are added to that local reference.
				global::System.Collections.Generic.List<SkillRelease> heroSkillReleaseList = obj.heroSkillReleaseList;
				if (heroSkillReleaseList == null) heroSkillReleaseList = new global::System.Collections.Generic.List<SkillRelease>();
				// fieldNumber is reloaded from the reader so TryReadFieldHeader below matches this
				// field's number.
				fieldNumber = source.FieldNumber;
do {
				global::System.Collections.Generic.List<SkillRelease> _0 = heroSkillReleaseList;
				ProtoBuf.SubItemToken token_0 = ProtoBuf.ProtoReader.StartSubItem(source);
				// Each element is read into a fresh SkillRelease, because null is passed rather
				// than an existing element.
				SkillRelease wouldBeNew_0 = Read((SkillRelease)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token_0, source);
				// The do/while takes one element per pass and keeps going while the next header
				// has the same field number, so a run of five consecutive field-4 entries is read
				// in this single case.
				_0.Add(wouldBeNew_0);
} while (source.TryReadFieldHeader(fieldNumber));
				continue;
			default:
				if ((object)obj == null) {CSEndAttackMineral newObj = new CSEndAttackMineral(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSEndAttackMineral newObj = new CSEndAttackMineral(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSEndBattle: a varint copyId, a string seed, and two repeated sub-message
		/// lists in field order 1 to 4.
		/// </summary>
		private static void Write(CSEndBattle obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSEndBattle)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSEndBattle), ((object)obj).GetType());
			int copyId = obj.copyId;
			if (copyId != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(copyId, dest);
			}
			string seed = obj.seed;
			// Null and empty seeds are both skipped, so an empty seed does not survive a round
			// trip as a distinct value.
			if (seed == null) {}
			else if (seed != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(seed, dest);
			}
			global::System.Collections.Generic.List<BattleHero> battleHeros = obj.battleHeros;
			if (battleHeros == null) {}
			else
			foreach (BattleHero item in battleHeros) {
				// Each BattleHero is written as its own field-3 sub-message, using the BattleHero
				// overload of Write.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				var oneoff = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(oneoff, dest);
			}
			global::System.Collections.Generic.List<SkillRelease> heroSkillReleaseList = obj.heroSkillReleaseList;
			if (heroSkillReleaseList == null) {}
			else
			foreach (SkillRelease item in heroSkillReleaseList) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				var oneoff = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(oneoff, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSEndBattle; both list fields use the same read-while-same-field pattern.
		/// </summary>
		private static CSEndBattle Read(CSEndBattle obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSEndBattle newObj = new CSEndBattle(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.copyId = source.ReadInt32();
				continue;
			case 2:
				if ((object)obj == null) {CSEndBattle newObj = new CSEndBattle(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				string seed = source.ReadString();
				if (seed != null) obj.seed = seed;
				continue;
			case 3:
				if ((object)obj == null) {CSEndBattle newObj = new CSEndBattle(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				global::System.Collections.Generic.List<BattleHero> battleHeros = obj.battleHeros;
				if (battleHeros == null) battleHeros = new global::System.Collections.Generic.List<BattleHero>();
				// fieldNumber is reloaded from the reader so TryReadFieldHeader below keeps
				// reading field-3 entries in this case.
				fieldNumber = source.FieldNumber;
do {
				global::System.Collections.Generic.List<BattleHero> _1 = battleHeros;
				ProtoBuf.SubItemToken token_1 = ProtoBuf.ProtoReader.StartSubItem(source);
				// The BattleHero overload of Read builds each element inside its own sub-item
				// bounds, set by the token on the line above.
				BattleHero wouldBeNew_1 = Read((BattleHero)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token_1, source);
				// Entries of field 3 that are not next to each other, such as 3, 4, 3, are handled
				// in two separate passes through this case.
				_1.Add(wouldBeNew_1);
} while (source.TryReadFieldHeader(fieldNumber));
				continue;
			case 4:
				if ((object)obj == null) {CSEndBattle newObj = new CSEndBattle(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				global::System.Collections.Generic.List<SkillRelease> heroSkillReleaseList = obj.heroSkillReleaseList;
				if (heroSkillReleaseList == null) heroSkillReleaseList = new global::System.Collections.Generic.List<SkillRelease>();
				fieldNumber = source.FieldNumber;
do {
				global::System.Collections.Generic.List<SkillRelease> _2 = heroSkillReleaseList;
				ProtoBuf.SubItemToken token_2 = ProtoBuf.ProtoReader.StartSubItem(source);
				SkillRelease wouldBeNew_2 = Read((SkillRelease)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token_2, source);
				_2.Add(wouldBeNew_2);
} while (source.TryReadFieldHeader(fieldNumber));
				continue;
			default:
				if ((object)obj == null) {CSEndBattle newObj = new CSEndBattle(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSEndBattle newObj = new CSEndBattle(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSEquipEnchanting as a 64-bit equipId followed by a repeated list of
		/// EquipEnchantingItem sub-messages.
		/// </summary>
		private static void Write(CSEquipEnchanting obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSEquipEnchanting)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSEquipEnchanting), ((object)obj).GetType());
			long equipId = obj.equipId;
			// The zero test is done as a long, so any nonzero 64-bit id is written, including
			// values above the int range.
			if (equipId != (long)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// WriteInt64 writes a varint of up to ten bytes; negative ids take the full ten.
				ProtoBuf.ProtoWriter.WriteInt64(equipId, dest);
			}
			global::System.Collections.Generic.List<EquipEnchantingItem> item = obj.item;
			if (item == null) {}
			else
			foreach (EquipEnchantingItem itemItem in item) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				var oneoff = ProtoBuf.ProtoWriter.StartSubItem(itemItem, dest);
				Write(itemItem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(oneoff, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSEquipEnchanting; field 1 is read with ReadInt64 to match the writer.
		/// </summary>
		private static CSEquipEnchanting Read(CSEquipEnchanting obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSEquipEnchanting newObj = new CSEquipEnchanting(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.equipId = source.ReadInt64();
				continue;
			case 2:
				if ((object)obj == null) {CSEquipEnchanting newObj = new CSEquipEnchanting(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				global::System.Collections.Generic.List<EquipEnchantingItem> item = obj.item;
				if (item == null) item = new global::System.Collections.Generic.List<EquipEnchantingItem>();
				fieldNumber = source.FieldNumber;
do {
				global::System.Collections.Generic.List<EquipEnchantingItem> _3 = item;
				ProtoBuf.SubItemToken token_3 = ProtoBuf.ProtoReader.StartSubItem(source);
				// Each enchanting entry is read into a fresh instance and appended to the list in
				// wire order.
				EquipEnchantingItem wouldBeNew_3 = Read((EquipEnchantingItem)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token_3, source);
				_3.Add(wouldBeNew_3);
} while (source.TryReadFieldHeader(fieldNumber));
				continue;
			default:
				if ((object)obj == null) {CSEquipEnchanting newObj = new CSEquipEnchanting(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSEquipEnchanting newObj = new CSEquipEnchanting(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSEquipsToHero: a varint heroId, a repeated int list and a varint isUpgrade.
		/// </summary>
		private static void Write(CSEquipsToHero obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSEquipsToHero)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSEquipsToHero), ((object)obj).GetType());
			int heroId = obj.heroId;
			if (heroId != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(heroId, dest);
			}
			global::System.Collections.Generic.List<int> equipLocation = obj.equipLocation;
			if (equipLocation == null) {}
			else
			foreach (int item in equipLocation) {
				// The list is written unpacked, one header per element: equipLocation [3, 7]
				// becomes 0x10 0x03 0x10 0x07, and zeros are written too, since only the whole
				// list is checked for null.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(item, dest);
			}
			int isUpgrade = obj.isUpgrade;
			if (isUpgrade != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(isUpgrade, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSEquipsToHero, accepting the int list in either packed or unpacked form.
		/// </summary>
		private static CSEquipsToHero Read(CSEquipsToHero obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSEquipsToHero newObj = new CSEquipsToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.heroId = source.ReadInt32();
				continue;
			case 2:
				if ((object)obj == null) {CSEquipsToHero newObj = new CSEquipsToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				global::System.Collections.Generic.List<int> equipLocation = obj.equipLocation;
				if (equipLocation == null) equipLocation = new global::System.Collections.Generic.List<int>();
				// A varint wire type means unpacked entries, each with its own header; a
				// length-delimited wire type means a packed block of varints with no headers
				// between them.
				if (source.WireType != ProtoBuf.WireType.String)
{
fieldNumber = source.FieldNumber;
do {
				// Unpacked path: reads one int for each consecutive field-2 header.
				equipLocation.Add(source.ReadInt32());
} while (source.TryReadFieldHeader(fieldNumber));
}
else
{
				// Packed path: the block is opened as a sub-item, and HasSubValue reports whether
				// any bytes are left before its end.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
{
				equipLocation.Add(source.ReadInt32());
}
				ProtoBuf.ProtoReader.EndSubItem(token, source);
}
				// Both forms can be mixed in one stream, since each field-2 occurrence comes back
				// through this case.
				continue;
			case 3:
				if ((object)obj == null) {CSEquipsToHero newObj = new CSEquipsToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.isUpgrade = source.ReadInt32();
				continue;
			default:
				if ((object)obj == null) {CSEquipsToHero newObj = new CSEquipsToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSEquipsToHero newObj = new CSEquipsToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSEquipToHero, a single-slot version with equipLocation as one int instead of
		/// a list; both fields are optional varints.
		/// </summary>
		private static void Write(CSEquipToHero obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSEquipToHero)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSEquipToHero), ((object)obj).GetType());
			int heroId = obj.heroId;
			if (heroId != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(heroId, dest);
			}
			int equipLocation = obj.equipLocation;
			if (equipLocation != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(equipLocation, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSEquipToHero; a field 2 sent as a list would be read here as a single int, so
		/// each message keeps its own field shape.
		/// </summary>
		private static CSEquipToHero Read(CSEquipToHero obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSEquipToHero newObj = new CSEquipToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.heroId = source.ReadInt32();
				continue;
			case 2:
				if ((object)obj == null) {CSEquipToHero newObj = new CSEquipToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.equipLocation = source.ReadInt32();
				continue;
			default:
				if ((object)obj == null) {CSEquipToHero newObj = new CSEquipToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSEquipToHero newObj = new CSEquipToHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSEvolvementHero, whose only known field is heroId; a heroId of 0 yields an
		/// empty body apart from extension data.
		/// </summary>
		private static void Write(CSEvolvementHero obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSEvolvementHero)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSEvolvementHero), ((object)obj).GetType());
			int heroId = obj.heroId;
			if (heroId != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(heroId, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSEvolvementHero; an empty body yields an instance with heroId left at its
		/// initial value.
		/// </summary>
		private static CSEvolvementHero Read(CSEvolvementHero obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSEvolvementHero newObj = new CSEvolvementHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.heroId = source.ReadInt32();
				continue;
			default:
				if ((object)obj == null) {CSEvolvementHero newObj = new CSEvolvementHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSEvolvementHero newObj = new CSEvolvementHero(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSExpeditionBox as an optional varint copyNum.
		/// </summary>
		private static void Write(CSExpeditionBox obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSExpeditionBox)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSExpeditionBox), ((object)obj).GetType());
			int copyNum = obj.copyNum;
			if (copyNum != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(copyNum, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a CSExpeditionBox, keeping any field other than 1 as extension data.
		/// </summary>
		private static CSExpeditionBox Read(CSExpeditionBox obj, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
			{
			case 1:
				if ((object)obj == null) {CSExpeditionBox newObj = new CSExpeditionBox(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				obj.copyNum = source.ReadInt32();
				continue;
			default:
				if ((object)obj == null) {CSExpeditionBox newObj = new CSExpeditionBox(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
				source.AppendExtensionData(obj);
				break;
			}

			if ((object)obj == null) {CSExpeditionBox newObj = new CSExpeditionBox(); ProtoBuf.ProtoReader.NoteObject(newObj, source); obj = newObj;}
			return obj;
		}

		/// <summary>
		/// Encodes a CSExpeditionEmploy as up to three optional varints; for example employPId 2
		/// and employCost 50 with employHeroId 0 give 0x08 0x02 0x18 0x32.
		/// </summary>
		private static void Write(CSExpeditionEmploy obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(CSExpeditionEmploy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSExpeditionEmploy), ((object)obj).GetType());
			int employPId = obj.employPId;
			if (employPId != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(employPId, dest);
			}
			int employHeroId = obj.employHeroId;
			if (employHeroId != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(employHeroId, dest);
			}
			int employCost = obj.employCost;
			if (employCost != (int)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(employCost, dest);
			}
			// Unknown fields held by the object are written last, after fields 1 to 3.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

	}

}
