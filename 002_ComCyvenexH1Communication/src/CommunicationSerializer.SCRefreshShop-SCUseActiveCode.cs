/*
 * Converts a set of server-to-client message types to and from the protobuf wire format, mostly as
 * Write and Read overload pairs that are chosen by the static type of their first argument. Each
 * Write rejects subclasses and emits its known fields in ascending field-number order. It leaves
 * out null, empty-string and zero values, then appends any unknown fields kept on the object. Each
 * Read loops over field headers until the current message ends, creating the target object lazily,
 * and stores unrecognised field numbers as extension data. Nested and repeated fields call the
 * overloads for the inner types between StartSubItem and EndSubItem, so one reader or writer
 * serves the whole object tree.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {

	
		/// <summary>
		/// Reads an SCRefreshShop body, where field 1 is a repeated InstShopItem sub-message and
		/// every other field number is kept as extension data.
		/// </summary>
		private static SCRefreshShop Read(SCRefreshShop value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-message, so the
			// loop stops at that boundary rather than at the end of the whole stream.
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						// The instance is built only once a field is seen, and a caller's existing
						// object is filled in place. NoteObject registers a new object with the
						// reader right away, before any nested reads run.
						if (value == null) { value = new SCRefreshShop(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						// Starts from the existing itmes list when one is present, so the elements
						// read here are appended after those already in it.
						List<InstShopItem> items = value.itmes ?? new List<InstShopItem>();
						// Remembers the field number just read so the do-while below can keep
						// consuming consecutive elements of the same repeated field.
						int itemField = source.FieldNumber;
						// Each element is a length-delimited sub-message: StartSubItem limits the
						// inner Read to that element's bytes, and EndSubItem returns the reader to
						// the enclosing message.
						do {
							ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes the InstShopItem reader create a fresh element
							// instead of merging into an earlier one.
							InstShopItem item = Read((InstShopItem) null, source);
							ProtoBuf.ProtoReader.EndSubItem(itemToken, source);
							items.Add(item);
						} while (source.TryReadFieldHeader(itemField));
					continue;
					default:
						// Unknown field numbers are stored on the object as extension data, so
						// they can be written back out with it later.
						if (value == null) { value = new SCRefreshShop(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			// An empty body with no fields at all still yields a new, registered instance, so the
			// method never returns null.
			if (value == null) { value = new SCRefreshShop(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes an SCRegister, with field 1 as the nested accountInfo message and field 2 as the
		/// accountKey string, each omitted when it holds its default. value must not be null, since
		/// GetType is called on it first.
		/// </summary>
		private static void Write(SCRegister value, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted, because a subclass could carry fields this writer
			// does not know, so such an object is rejected through ThrowUnexpectedSubtype.
			if (((object) value).GetType() != typeof(SCRegister))
				ThrowUnexpectedSubtype(typeof(SCRegister), ((object) value).GetType());
			PlatformAccount account = value.accountInfo;
			if (account != null)
			{
				// The tag for field 1 with the length-delimited wire type is (1 << 3) | 2 = 10,
				// written as the single byte 0x0A. StartSubItem and EndSubItem then frame the
				// nested body with its byte length.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(account, dest);
				// Calls the PlatformAccount overload, so the nested body is written by the same
				// writer inside the frame opened above.
				Write(account, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			string key = value.accountKey;
			// Null and empty strings are both left out, so a reader sees no field 2 for either one
			// and keeps whatever accountKey the new object starts with.
			if (key != (string) null && key != "")
			{
				// Field 2 is length-delimited, so its tag is (2 << 3) | 2 = 18, written as the
				// byte 0x12.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key, dest);
			}
			// Extension data goes last, after the known fields, so unknown fields read earlier are
			// written back without breaking the ascending order of the known ones.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Reads an SCRegister as the inverse of the Write above: field 1 merges into the existing
		/// accountInfo, field 2 sets accountKey, and anything else becomes extension data.
		/// </summary>
		private static SCRegister Read(SCRegister value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCRegister(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						ProtoBuf.SubItemToken accountToken = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing the current accountInfo lets a repeated field 1 merge into the
						// same object, as protobuf does for singular nested messages, instead of
						// replacing it.
						PlatformAccount account = Read(value.accountInfo, source);
						ProtoBuf.ProtoReader.EndSubItem(accountToken, source);
						// The member is assigned only when the nested read returns an object, so a
						// null result leaves the earlier value in place.
						if (account != null)
							value.accountInfo = account;
					continue;
					case 2:
						if (value == null) { value = new SCRegister(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						string key = source.ReadString();
						// A null string from the reader does not clear accountKey; only a real
						// value overwrites it, and the last one read wins.
						if (key != null)
							value.accountKey = key;
					continue;
					default:
						if (value == null) { value = new SCRegister(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCRegister(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// SCResetCopyTimes has no known fields, so its encoding is only the extension data, which
		/// is empty for an object built in code.
		/// </summary>
		private static void Write(SCResetCopyTimes value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCResetCopyTimes))
				ThrowUnexpectedSubtype(typeof(SCResetCopyTimes), ((object) value).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// With no known fields, every field number falls through to default and is kept as
		/// extension data, and an empty body still gives a new instance.
		/// </summary>
		private static SCResetCopyTimes Read(SCResetCopyTimes value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
						if (value == null) { value = new SCResetCopyTimes(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCResetCopyTimes(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Same shape as SCResetCopyTimes: there are no known fields, so only extension data is
		/// written.
		/// </summary>
		private static void Write(SCResetExpedition value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCResetExpedition))
				ThrowUnexpectedSubtype(typeof(SCResetExpedition), ((object) value).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Every field of SCResetExpedition is unknown to this reader and is stored as extension
		/// data.
		/// </summary>
		private static SCResetExpedition Read(SCResetExpedition value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
						if (value == null) { value = new SCResetExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCResetExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes the searchInfo sub-message as field 1 when it is set, then the extension data, so
		/// a null searchInfo gives a body made only of extension data.
		/// </summary>
		private static void Write(SCSearchMineral value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSearchMineral))
				ThrowUnexpectedSubtype(typeof(SCSearchMineral), ((object) value).GetType());
			MineralInfo info = value.searchInfo;
			if (info != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, dest);
				// The MineralInfo overload writes the nested body between the token calls, which
				// frame it with its length.
				Write(info, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Field 1 merges into the current searchInfo, so two occurrences of field 1 combine into
		/// one MineralInfo rather than keeping only the last.
		/// </summary>
		private static SCSearchMineral Read(SCSearchMineral value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCSearchMineral(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoReader.StartSubItem(source);
						MineralInfo info = Read(value.searchInfo, source);
						ProtoBuf.ProtoReader.EndSubItem(infoToken, source);
						if (info != null)
							value.searchInfo = info;
					continue;
					default:
						if (value == null) { value = new SCSearchMineral(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSearchMineral(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes the union sub-message as field 1 when it is set, using the InstUnion overload
		/// inside a length-delimited frame.
		/// </summary>
		private static void Write(SCSearchUnion value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSearchUnion))
				ThrowUnexpectedSubtype(typeof(SCSearchUnion), ((object) value).GetType());
			InstUnion union = value.union;
			if (union != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(union, dest);
				Write(union, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Reads field 1 into the existing union object when there is one, otherwise into a new
		/// one, and stores other fields as extension data.
		/// </summary>
		private static SCSearchUnion Read(SCSearchUnion value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCSearchUnion(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						ProtoBuf.SubItemToken unionToken = ProtoBuf.ProtoReader.StartSubItem(source);
						InstUnion union = Read(value.union, source);
						ProtoBuf.ProtoReader.EndSubItem(unionToken, source);
						if (union != null)
							value.union = union;
					continue;
					default:
						if (value == null) { value = new SCSearchUnion(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSearchUnion(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// flag is written as a varint in field 1 only when it is non-zero, with tag (1 &lt;&lt; 3)
		/// | 0 = 8. A flag of 1 costs two bytes, 0x08 0x01, while a negative flag is sign-extended
		/// to 64 bits and takes ten bytes for the value alone.
		/// </summary>
		private static void Write(SCSellGoods value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSellGoods))
				ThrowUnexpectedSubtype(typeof(SCSellGoods), ((object) value).GetType());
			int flag = value.flag;
			if (flag != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(flag, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// An absent field 1 leaves flag at the value the new object starts with, which pairs with
		/// the Write omitting zero; if field 1 repeats, the last value read is kept.
		/// </summary>
		private static SCSellGoods Read(SCSellGoods value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCSellGoods(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						value.flag = source.ReadInt32();
					continue;
					default:
						if (value == null) { value = new SCSellGoods(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSellGoods(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Same encoding as SCSellGoods: flag goes in field 1 as a varint and is skipped when zero.
		/// </summary>
		private static void Write(SCSellGoodsInShop value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSellGoodsInShop))
				ThrowUnexpectedSubtype(typeof(SCSellGoodsInShop), ((object) value).GetType());
			int flag = value.flag;
			if (flag != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(flag, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Mirrors the SCSellGoods reader, where the last occurrence of field 1 wins.
		/// </summary>
		private static SCSellGoodsInShop Read(SCSellGoodsInShop value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCSellGoodsInShop(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						value.flag = source.ReadInt32();
					continue;
					default:
						if (value == null) { value = new SCSellGoodsInShop(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSellGoodsInShop(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// There are no known fields, so only extension data is written.
		/// </summary>
		private static void Write(SCSendDefendInvite value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSendDefendInvite))
				ThrowUnexpectedSubtype(typeof(SCSendDefendInvite), ((object) value).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// All fields go to extension data, and an empty body still returns a new instance.
		/// </summary>
		private static SCSendDefendInvite Read(SCSendDefendInvite value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
						if (value == null) { value = new SCSendDefendInvite(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSendDefendInvite(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// There are no known fields, so only extension data is written.
		/// </summary>
		private static void Write(SCSettleExpedition value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSettleExpedition))
				ThrowUnexpectedSubtype(typeof(SCSettleExpedition), ((object) value).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Every field is kept as extension data on a lazily created SCSettleExpedition.
		/// </summary>
		private static SCSettleExpedition Read(SCSettleExpedition value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
						if (value == null) { value = new SCSettleExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSettleExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes hero as field 1, then each heroSkills element as its own unpacked field 2 entry.
		/// Three skills produce three separate field-2 headers, each followed by a length-prefixed
		/// InstHeroSkill body.
		/// </summary>
		private static void Write(SCSignIn value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSignIn))
				ThrowUnexpectedSubtype(typeof(SCSignIn), ((object) value).GetType());
			InstPlayerHero hero = value.hero;
			if (hero != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero, dest);
				Write(hero, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			List<InstHeroSkill> skills = value.heroSkills;
			// A null list writes nothing and an empty list also writes nothing, so a reader cannot
			// tell the two apart.
			if (skills != null)
			{
				// The list's struct enumerator is used directly, so changing the list during this
				// loop makes MoveNext throw.
				List<InstHeroSkill>.Enumerator enumerator = skills.GetEnumerator();
				while(enumerator.MoveNext()) {
					InstHeroSkill val = enumerator.Current;
					// The header is repeated for every element because repeated sub-messages are
					// not packed on the wire.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
					Write(val, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Reads hero by merging it into the existing object and appends skills, mirroring the
		/// Write above.
		/// </summary>
		private static SCSignIn Read(SCSignIn value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCSignIn(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						ProtoBuf.SubItemToken heroToken = ProtoBuf.ProtoReader.StartSubItem(source);
						InstPlayerHero hero = Read(value.hero, source);
						ProtoBuf.ProtoReader.EndSubItem(heroToken, source);
						if (hero != null)
							value.hero = hero;
					continue;
					case 2:
						if (value == null) { value = new SCSignIn(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						List<InstHeroSkill> skills = value.heroSkills ?? new List<InstHeroSkill>();
						// Keeps the field number so TryReadFieldHeader consumes the next header
						// only when it is field 2 again; any other header is left for the outer
						// loop.
						int skillField = source.FieldNumber;
						do {
							ProtoBuf.SubItemToken skillToken = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each skill starts from null, so elements are never merged into one
							// another.
							InstHeroSkill skill = Read((InstHeroSkill) null, source);
							ProtoBuf.ProtoReader.EndSubItem(skillToken, source);
							skills.Add(skill);
						} while (source.TryReadFieldHeader(skillField));
					continue;
					default:
						if (value == null) { value = new SCSignIn(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSignIn(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes pwd as a length-delimited string in field 1 when it is neither null nor empty,
		/// then the extension data.
		/// </summary>
		private static void Write(SCSqliteUnzipPwd value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSqliteUnzipPwd))
				ThrowUnexpectedSubtype(typeof(SCSqliteUnzipPwd), ((object) value).GetType());
			string pwd = value.pwd;
			if (pwd != (string) null && pwd != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(pwd, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// A null string from the reader leaves pwd untouched; otherwise the last value read is
		/// kept.
		/// </summary>
		private static SCSqliteUnzipPwd Read(SCSqliteUnzipPwd value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCSqliteUnzipPwd(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						string pwd = source.ReadString();
						if (pwd != null)
							value.pwd = pwd;
					continue;
					default:
						if (value == null) { value = new SCSqliteUnzipPwd(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSqliteUnzipPwd(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes seed as string field 1 and randomSeed as varint field 2, each only when it
		/// differs from its default of null or empty, or zero.
		/// </summary>
		private static void Write(SCStartExpedition value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCStartExpedition))
				ThrowUnexpectedSubtype(typeof(SCStartExpedition), ((object) value).GetType());
			string seed = value.seed;
			if (seed != (string) null && seed != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(seed, dest);
			}
			long randomSeed = value.randomSeed;
			// For example, randomSeed 300 is written after the tag byte 0x10 as the varint bytes
			// 0xAC 0x02, while a value of 0 is not written at all.
			if (randomSeed != (long) 0L)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(randomSeed, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Reads seed and randomSeed back, and since Write skips zero and empty values, an absent
		/// field leaves the member as the new object sets it.
		/// </summary>
		private static SCStartExpedition Read(SCStartExpedition value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCStartExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						string seed = source.ReadString();
						if (seed != null)
							value.seed = seed;
					continue;
					case 2:
						if (value == null) { value = new SCStartExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						// ReadInt64 takes the varint as a signed 64-bit value, matching WriteInt64
						// on the writer side.
						value.randomSeed = source.ReadInt64();
					continue;
					default:
						if (value == null) { value = new SCStartExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCStartExpedition(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Same layout as SCSignIn: hero goes in field 1, then each heroSkills element follows
		/// under its own field 2 header.
		/// </summary>
		private static void Write(SCSummonHero value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCSummonHero))
				ThrowUnexpectedSubtype(typeof(SCSummonHero), ((object) value).GetType());
			InstPlayerHero hero = value.hero;
			if (hero != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero, dest);
				Write(hero, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			List<InstHeroSkill> skills = value.heroSkills;
			if (skills != null)
			{
				List<InstHeroSkill>.Enumerator enumerator = skills.GetEnumerator();
				while(enumerator.MoveNext()) {
					InstHeroSkill val = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
					Write(val, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Same reading rules as SCSignIn: hero is merged into the existing object and each skill
		/// is read fresh and appended.
		/// </summary>
		private static SCSummonHero Read(SCSummonHero value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCSummonHero(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						ProtoBuf.SubItemToken heroToken = ProtoBuf.ProtoReader.StartSubItem(source);
						InstPlayerHero hero = Read(value.hero, source);
						ProtoBuf.ProtoReader.EndSubItem(heroToken, source);
						if (hero != null)
							value.hero = hero;
					continue;
					case 2:
						if (value == null) { value = new SCSummonHero(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						List<InstHeroSkill> skills = value.heroSkills ?? new List<InstHeroSkill>();
						int skillField = source.FieldNumber;
						do {
							ProtoBuf.SubItemToken skillToken = ProtoBuf.ProtoReader.StartSubItem(source);
							InstHeroSkill skill = Read((InstHeroSkill) null, source);
							ProtoBuf.ProtoReader.EndSubItem(skillToken, source);
							skills.Add(skill);
						} while (source.TryReadFieldHeader(skillField));
					continue;
					default:
						if (value == null) { value = new SCSummonHero(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCSummonHero(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes unionShow as a length-delimited field 1 through the UnionShow overload, or
		/// nothing when it is null, then the extension data.
		/// </summary>
		private static void Write(SCUnionManage value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCUnionManage))
				ThrowUnexpectedSubtype(typeof(SCUnionManage), ((object) value).GetType());
			UnionShow show = value.unionShow;
			if (show != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(show, dest);
				Write(show, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Merges field 1 into the existing unionShow and keeps every other field as extension
		/// data.
		/// </summary>
		private static SCUnionManage Read(SCUnionManage value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					case 1:
						if (value == null) { value = new SCUnionManage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						ProtoBuf.SubItemToken showToken = ProtoBuf.ProtoReader.StartSubItem(source);
						UnionShow show = Read(value.unionShow, source);
						ProtoBuf.ProtoReader.EndSubItem(showToken, source);
						if (show != null)
							value.unionShow = show;
					continue;
					default:
						if (value == null) { value = new SCUnionManage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCUnionManage(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// There are no known fields, so only extension data is written.
		/// </summary>
		private static void Write(SCUpgradeHeroSkill value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCUpgradeHeroSkill))
				ThrowUnexpectedSubtype(typeof(SCUpgradeHeroSkill), ((object) value).GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}

		/// <summary>
		/// Every field is kept as extension data on a lazily created SCUpgradeHeroSkill.
		/// </summary>
		private static SCUpgradeHeroSkill Read(SCUpgradeHeroSkill value, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch(fieldNumber) {
					default:
						if (value == null) { value = new SCUpgradeHeroSkill(); ProtoBuf.ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
					continue;
				}
			}
			if (value == null) { value = new SCUpgradeHeroSkill(); ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	
		/// <summary>
		/// Writes each itemList entry as its own field 1 sub-message in list order, then the
		/// extension data, so a null or empty list leaves only the extension data.
		/// </summary>
		private static void Write(SCUseActiveCode value, ProtoBuf.ProtoWriter dest)
		{
			if (((object) value).GetType() != typeof(SCUseActiveCode))
				ThrowUnexpectedSubtype(typeof(SCUseActiveCode), ((object) value).GetType());
			List<CodeResult> results = value.itemList;
			if (results != null)
			{
				List<CodeResult>.Enumerator enumerator = results.GetEnumerator();
				while(enumerator.MoveNext()) {
					CodeResult val = enumerator.Current;
					// The field 1 header comes before every element, so a list of two CodeResult
					// values gives two separate 0x0A-tagged, length-prefixed bodies.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
					Write(val, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
		}
	}
}
