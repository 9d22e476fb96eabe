/*
 * Converts several message types between objects and the protobuf wire format by calling
 * protobuf-net's ProtoReader and ProtoWriter directly. Each Write overload first rejects subtypes.
 * It then emits the fields that are set, in ascending field-number order, and finally re-emits any
 * stored unknown fields. Each Read overload loops over field headers, creates its target object
 * only when needed, and routes unrecognized field numbers into extension data. Nested and repeated
 * message fields are framed with StartSubItem/EndSubItem and passed to the matching Read or Write
 * overload on this same class, chosen by the argument's static type. Readers and writers must
 * agree on field numbers and wire types: Variant for integers, String for text and sub-messages,
 * Fixed32 for floats.
 */
using System;
using ProtoBuf.Meta;
namespace Com.Cyvenex.H1.Communication {
	public sealed partial class CommunicationSerializer : TypeModel {
		/// <summary>
		/// Decodes one MineralDefender message. If a caller passes an existing instance, it is
		/// filled in place (a merge); otherwise an instance is created when the first field
		/// arrives. Fields 1–2 are varint ints, 3–4 strings, 5–6 nested messages and 7–8 floats.
		/// The result is never null, even for an empty message.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.MineralDefender Read(global::Com.Cyvenex.H1.Communication.MineralDefender obj, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. A field number may appear more than once; for scalar fields the last
			// occurrence wins, because each case simply overwrites.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1: {
						// NoteObject registers the new instance with the reader before any field
						// is assigned, so the reader's object tracking sees the same instance that
						// is later filled and returned.
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						obj.heroIcon = reader.ReadInt32();
						continue;
					}
					case 2: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						obj.playerLev = reader.ReadInt32();
						continue;
					}
					case 3: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						string amp;
						// When ReadString yields null, the previous value of playerName is kept
						// rather than cleared. An empty string on the wire is assigned.
						if ((amp = reader.ReadString()) != null) obj.playerName = amp;
						continue;
					}
					case 4: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.fromGuild = amp;
						continue;
					}
					case 5: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender lookDefender;
						// StartSubItem reads the length prefix and limits the reader to the nested
						// bytes. Its token must go to EndSubItem after the nested Read, so the
						// outer loop resumes exactly after the sub-message.
						ProtoBuf.SubItemToken todo = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing the current obj.defenders lets the nested Read merge into an
						// existing instance. When it is null, the nested Read is given nothing to
						// merge into.
						global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender charTable = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(obj.defenders, reader);
						ProtoBuf.ProtoReader.EndSubItem(todo, reader);
						// The assignment is skipped only when the nested Read returns null, so an
						// existing defenders object is never replaced by null.
						if ((lookDefender = charTable) != null) obj.defenders = lookDefender;
						continue;
					}
					case 6: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						global::Com.Cyvenex.H1.Communication.PlayerFightingObj fightingObj;
						ProtoBuf.SubItemToken todo = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::Com.Cyvenex.H1.Communication.PlayerFightingObj charTable = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(obj.defenderFightObj, reader);
						ProtoBuf.ProtoReader.EndSubItem(todo, reader);
						if ((fightingObj = charTable) != null) obj.defenderFightObj = fightingObj;
						continue;
					}
					case 7: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						// Fields 7 and 8 are read as 32-bit floats. A writer for them pairs
						// WriteSingle with a Fixed32 header, as the PlatformRechargeLog writer
						// below does for CostMoney.
						obj.alreadyProductNum = reader.ReadSingle();
						continue;
					}
					case 8: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						obj.myProductSpeed = reader.ReadSingle();
						continue;
					}
					default: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
						// Any field number not handled above, for example a field 9, is kept as
						// raw extension data on obj. The cast requires MineralDefender to
						// implement ProtoBuf.IExtensible and throws InvalidCastException
						// otherwise.
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
				}
			}
			// Reached when the message had no fields at all, such as a zero-length sub-item. The
			// caller still gets a registered default instance, so this method never returns null.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralDefender(), reader);
			return obj;
		}
		/// <summary>
		/// Writes a MineralHistory as fields 1–6, skipping any field that holds its default: a null
		/// or empty attName and zero ints or longs produce no bytes. Example: with only MId = 5
		/// set, the body is the header byte 0x10 (2 &lt;&lt; 3 | 0) followed by 0x05.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.MineralHistory obj, ProtoBuf.ProtoWriter writer) {
			// The object's type must match exactly; a subclass instance is rejected through
			// ThrowUnexpectedSubtype, because only the base fields are written here.
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.MineralHistory)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.MineralHistory), obj.GetType());
			string str;
			// Since empty strings are skipped, "" and null both read back as whatever attName a
			// fresh instance holds. The difference between them does not survive a round trip.
			if ((str = obj.attName) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			int num;
			// num is reused for fields 2–4. A negative value such as -1 is still written, and as a
			// plain int32 varint it takes ten bytes on the wire.
			if ((num = obj.MId) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			if ((num = obj.fightState) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			if ((num = obj.rewardState) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			long num1;
			if ((num1 = obj.beforeHours) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			if ((num1 = obj.DHId) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			// Re-emits the unknown fields that Read stored via AppendExtensionData, after the
			// known fields. This lets data the class does not model pass through a read-then-write
			// cycle.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Mirrors the MineralHistory writer: case numbers 1–6 match the headers above. Fields
		/// absent from the stream keep the values of the instance passed in, or those of a new
		/// MineralHistory.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.MineralHistory Read(global::Com.Cyvenex.H1.Communication.MineralHistory obj, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.attName = amp;
						continue;
					}
					case 2: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
						obj.MId = reader.ReadInt32();
						continue;
					}
					case 3: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
						obj.fightState = reader.ReadInt32();
						continue;
					}
					case 4: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
						obj.rewardState = reader.ReadInt32();
						continue;
					}
					case 5: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
						obj.beforeHours = reader.ReadInt64();
						continue;
					}
					case 6: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
						obj.DHId = reader.ReadInt64();
						continue;
					}
					default: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistory(), reader);
			return obj;
		}
		/// <summary>
		/// Writes fightState as field 1 and the records sub-message as field 2. A null records is
		/// omitted entirely. A non-null one always gets a header and a length prefix, even if its
		/// nested body turns out empty.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.MineralHistoryDetail obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.MineralHistoryDetail)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.MineralHistoryDetail), obj.GetType());
			int num;
			if ((num = obj.fightState) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			global::Com.Cyvenex.H1.Communication.HistoryDetailRecord record;
			if ((record = obj.records) != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem takes the object itself and returns a token that EndSubItem uses to
				// complete the length prefix once the nested Write has finished. The three calls
				// must stay in this order, with no other field written between them.
				ProtoBuf.SubItemToken sub2 = ProtoBuf.ProtoWriter.StartSubItem((object)record, writer);
				global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(record, writer);
				ProtoBuf.ProtoWriter.EndSubItem(sub2, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads fightState and the nested records. A second field 2 in the same stream is merged
		/// into the records object from the first, because obj.records is passed back into the
		/// nested Read.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.MineralHistoryDetail Read(global::Com.Cyvenex.H1.Communication.MineralHistoryDetail obj, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistoryDetail(), reader);
						obj.fightState = reader.ReadInt32();
						continue;
					}
					case 2: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistoryDetail(), reader);
						global::Com.Cyvenex.H1.Communication.HistoryDetailRecord historyDetailRecord;
						ProtoBuf.SubItemToken todo = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::Com.Cyvenex.H1.Communication.HistoryDetailRecord charTable = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(obj.records, reader);
						ProtoBuf.ProtoReader.EndSubItem(todo, reader);
						if ((historyDetailRecord = charTable) != null) obj.records = historyDetailRecord;
						continue;
					}
					default: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistoryDetail(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralHistoryDetail(), reader);
			return obj;
		}
		/// <summary>
		/// Writes MineralInfo as three ints, then each defender as its own field-4 sub-message,
		/// then two longs. An empty defenders list writes nothing, just like a null one.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.MineralInfo obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.MineralInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.MineralInfo), obj.GetType());
			int num;
			if ((num = obj.MId) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			if ((num = obj.Type) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			if ((num = obj.alreadyProduct) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralDefender> defenders;
			if ((defenders = obj.defenders) != null) {
				// Repeated values are not packed: every element gets its own header and length
				// prefix, which is the form the field-4 loop in the matching Read expects.
				// Example: two defenders produce two separate field-4 entries.
				foreach (global::Com.Cyvenex.H1.Communication.MineralDefender currentVar in defenders) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken sub2 = ProtoBuf.ProtoWriter.StartSubItem((object)currentVar, writer);
					global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(currentVar, writer);
					ProtoBuf.ProtoWriter.EndSubItem(sub2, writer);
				}
			}
			long num1;
			if ((num1 = obj.cd) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			if ((num1 = obj.PMId) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static global::Com.Cyvenex.H1.Communication.MineralInfo Read(global::Com.Cyvenex.H1.Communication.MineralInfo obj, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
						obj.MId = reader.ReadInt32();
						continue;
					}
					case 2: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
						obj.Type = reader.ReadInt32();
						continue;
					}
					case 3: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
						obj.alreadyProduct = reader.ReadInt32();
						continue;
					}
					case 4: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
						// multiValue starts from the existing defenders list when there is one, so
						// entries decoded here are appended after those already present.
						System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralDefender> multiValue = obj.defenders ?? new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralDefender>();
						// fieldNumber is refreshed from the reader so that TryReadFieldHeader
						// below only accepts further headers with this same number.
						fieldNumber = reader.FieldNumber;
						do {
							ProtoBuf.SubItemToken todo = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each entry is read with a null target, so every defender is a new
							// MineralDefender rather than a merge into an earlier element.
							global::Com.Cyvenex.H1.Communication.MineralDefender charTable = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.MineralDefender)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(todo, reader);
							multiValue.Add(charTable);
						} while (reader.TryReadFieldHeader(fieldNumber));
						continue;
					}
					case 5: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
						obj.cd = reader.ReadInt64();
						continue;
					}
					case 6: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
						obj.PMId = reader.ReadInt64();
						continue;
					}
					default: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.MineralInfo(), reader);
			return obj;
		}
		/// <summary>
		/// Writes each InstUnion in union as a separate field-1 sub-message. With a null or empty
		/// list, only the extension data is written, which may be nothing at all.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.NoUnionShow obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.NoUnionShow)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.NoUnionShow), obj.GetType());
			System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstUnion> union;
			if ((union = obj.union) != null) {
				foreach (global::Com.Cyvenex.H1.Communication.InstUnion currentVar in union) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken sub2 = ProtoBuf.ProtoWriter.StartSubItem((object)currentVar, writer);
					global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(currentVar, writer);
					ProtoBuf.ProtoWriter.EndSubItem(sub2, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static global::Com.Cyvenex.H1.Communication.NoUnionShow Read(global::Com.Cyvenex.H1.Communication.NoUnionShow obj, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.NoUnionShow(), reader);
						// Follows the same batch pattern as the MineralInfo defenders. The
						// existing list is reused, each InstUnion is read fresh with a null target
						// and appended, and the loop continues while the next header is field 1.
						System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstUnion> multiValue = obj.union ?? new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstUnion>();
						fieldNumber = reader.FieldNumber;
						do {
							ProtoBuf.SubItemToken todo = ProtoBuf.ProtoReader.StartSubItem(reader);
							global::Com.Cyvenex.H1.Communication.InstUnion charTable = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstUnion)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(todo, reader);
							multiValue.Add(charTable);
						} while (reader.TryReadFieldHeader(fieldNumber));
						continue;
					}
					default: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.NoUnionShow(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.NoUnionShow(), reader);
			return obj;
		}
		/// <summary>
		/// Writes PlatformAccount fields 1–11 in field-number order, mixing longs, strings and
		/// ints. num holds the longs (AccountId, RegisterTime, LastLoginTime) and num1 holds the
		/// ints (CSId, PlatformId).
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.PlatformAccount obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.PlatformAccount)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.PlatformAccount), obj.GetType());
			long num;
			if ((num = obj.AccountId) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			string str;
			// As elsewhere, null and "" are both omitted, so an empty UserName reads back as the
			// default of a fresh instance.
			if ((str = obj.UserName) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((str = obj.Password) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((str = obj.PlatformKey) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((str = obj.PlatformUserId) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			int num1;
			if ((num1 = obj.CSId) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			if ((num1 = obj.PlatformId) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			if ((str = obj.Mail) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((num = obj.RegisterTime) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			if ((num = obj.LastLoginTime) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			if ((str = obj.Version) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Mirrors the PlatformAccount writer with the same 1–11 numbering. Each string case keeps
		/// the prior value when ReadString yields null. RegisterTime and LastLoginTime are read as
		/// raw Int64 values with no unit conversion.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.PlatformAccount Read(global::Com.Cyvenex.H1.Communication.PlatformAccount obj, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						obj.AccountId = reader.ReadInt64();
						continue;
					}
					case 2: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.UserName = amp;
						continue;
					}
					case 3: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.Password = amp;
						continue;
					}
					case 4: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.PlatformKey = amp;
						continue;
					}
					case 5: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.PlatformUserId = amp;
						continue;
					}
					case 6: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						obj.CSId = reader.ReadInt32();
						continue;
					}
					case 7: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						obj.PlatformId = reader.ReadInt32();
						continue;
					}
					case 8: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.Mail = amp;
						continue;
					}
					case 9: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						obj.RegisterTime = reader.ReadInt64();
						continue;
					}
					case 10: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						obj.LastLoginTime = reader.ReadInt64();
						continue;
					}
					case 11: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						string amp;
						if ((amp = reader.ReadString()) != null) obj.Version = amp;
						continue;
					}
					// Unknown numbers, such as a field 12, go into extension data as in the other
					// readers, so a later Write re-emits them after field 11.
					default: {
						if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
				}
			}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.PlatformAccount(), reader);
			return obj;
		}
		/// <summary>
		/// Writes PlatformRechargeLog fields 1–15 in order, skipping each one that holds its
		/// default. num holds the longs, num1 the ints, num2 the single float CostMoney, and str
		/// the strings.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.PlatformRechargeLog obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.PlatformRechargeLog)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.PlatformRechargeLog), obj.GetType());
			long num;
			if ((num = obj.LPRId) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			int num1;
			if ((num1 = obj.ZoneId) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			if ((num1 = obj.PlatformId) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			string str;
			if ((str = obj.OrderId) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((num = obj.PId) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			if ((num1 = obj.RTId) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			float num2;
			// The float is compared with 0f: -0f equals 0f and is skipped, while NaN never equals
			// 0f and is written. It goes out as four little-endian bytes under a Fixed32 header,
			// so a reader must use ReadSingle for field 7.
			if ((num2 = obj.CostMoney) != 0f) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle(num2, writer);
			}
			if ((num1 = obj.GetRubyNum) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			if ((num1 = obj.GiveRubyNum) != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			// RechargeState is a string field, so an empty state and an unset one look the same
			// after a round trip.
			if ((str = obj.RechargeState) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((num = obj.RechargeTime) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			if ((num = obj.RechargeEndTime) != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			if ((str = obj.PlatformOrderId) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((str = obj.PayWay) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			if ((str = obj.Version) != null && (str != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(str, writer);
			}
			// Unknown fields kept on the object from an earlier read are appended last, after
			// field 15.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
	}
}
