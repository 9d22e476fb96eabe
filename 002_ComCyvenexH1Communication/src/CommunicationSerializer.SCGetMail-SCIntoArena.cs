/*
 * Encodes and decodes several message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each type has a Write/Read pair. Write emits fields
 * in ascending field-number order, skips zero scalars and null references, and then appends any
 * extension data held on the object. Read loops over field headers until the reader reports the
 * end of the current message and dispatches on the field number. Nested and list members recurse
 * into the overloads for their element types, framed by sub-item tokens, and unknown fields are
 * kept so they survive a later Write.
 */
namespace Com.Cyvenex.H1.Communication
{
public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes every mailbox and then every accessory, each as its own field-1 or field-2 entry
	/// rather than one packed block, so the matching Read sees one header per element. An empty
	/// list writes nothing, giving the same bytes as a null list, so a reader cannot tell the two
	/// apart.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCGetMail obj, global::ProtoBuf.ProtoWriter writer) {
		// Compares the exact runtime type, so an instance of a derived type is not encoded by this
		// overload and is handed to ThrowUnexpectedSubtype instead.
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCGetMail)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCGetMail), obj.GetType()); }
		if(obj.mailBoxs != null)
		foreach(global::Com.Cyvenex.H1.Communication.InstPlayerMailbox x1 in obj.mailBoxs) {
			// The header packs field number and wire type into one varint tag: (1 << 3) | 2 = 10,
			// where 2 marks length-delimited data; the field-2 entries below get (2 << 3) | 2 =
			// 18.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem must pair around the nested Write: the token returned
			// here is what EndSubItem needs to close the frame, so the element's byte length can
			// be recorded once its content is known.
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x1, writer);
			Write(x1, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		if(obj.accessorys != null)
		foreach(global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory x2 in obj.accessorys) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x2, writer);
			Write(x2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		// Runs after all known fields, so unknown fields captured by an earlier Read on this
		// object are sent out again unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// obj is the instance to fill, or null to have one created; every list element below is read
	/// with a null obj, so each element starts as a new instance.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCGetMail Read(global::Com.Cyvenex.H1.Communication.SCGetMail obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 once the current message or sub-item has no more bytes, which
		// ends the loop; real field numbers are positive, so any header keeps it going.
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				// The instance is created only when the first field arrives, and NoteObject
				// registers it with the reader at once, before any nested read starts.
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetMail(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailbox> __1list = obj.mailBoxs;
				if (__1list == null) { __1list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailbox>(); }
				// Remembers the field number just read so the loop below can keep taking entries
				// while the next header repeats it.
				int field = reader.FieldNumber;
				// Each pass reads one length-delimited element. TryReadFieldHeader consumes the
				// next header only when it carries the same field number and otherwise leaves it
				// for the outer while. For headers 1, 1, 2, 1, this loop reads two mailboxes, case
				// 2 reads one accessory, and case 1 is entered again for the last mailbox.
				do {
					var tmpx1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// The typed null selects the InstPlayerMailbox overload and makes it build a
					// new element rather than merge into an existing one.
					global::Com.Cyvenex.H1.Communication.InstPlayerMailbox tmp = Read((global::Com.Cyvenex.H1.Communication.InstPlayerMailbox)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx1, reader);
					__1list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			case 2:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetMail(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> __2list = obj.accessorys;
				if (__2list == null) { __2list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory>(); }
				int field = reader.FieldNumber;
				do {
					var tmpx2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory tmp = Read((global::Com.Cyvenex.H1.Communication.InstPlayerMailAccessory)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx2, reader);
					__2list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetMail(), reader);
				// Field numbers other than 1 and 2 are not dropped: AppendExtensionData stores
				// their raw bytes on obj, and the final AppendExtensionData call in Write emits
				// them again.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message has no fields, so the loop body never runs; this check still creates
		// and registers an instance so the method does not return null.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetMail(), reader);
		return obj;
	}
	/// <summary>
	/// Carries a single PMId as a varint on field 1.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCGetMailAccessory obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCGetMailAccessory)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCGetMailAccessory), obj.GetType()); }
		long x1 = (long)obj.PMId;
		// A zero PMId is omitted entirely, so zero and absent decode alike. For PMId = 300 the
		// bytes are tag 8, that is (1 << 3) | 0, followed by 0xAC 0x02.
		if(x1 != 0L) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// WriteInt64 writes the signed value as a plain varint rather than zigzag, so a
			// negative PMId takes ten bytes on the wire.
			global::ProtoBuf.ProtoWriter.WriteInt64(x1, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 is the only known field; each occurrence overwrites PMId, so when field 1 repeats
	/// the last value wins.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCGetMailAccessory Read(global::Com.Cyvenex.H1.Communication.SCGetMailAccessory obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetMailAccessory(), reader);
				long z1 = (long)reader.ReadInt64();obj.PMId = z1;
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetMailAccessory(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetMailAccessory(), reader);
		return obj;
	}
	/// <summary>
	/// Writes the optional nested playerInfo on field 1 and then the hero list on field 2, each
	/// element in its own length-delimited entry.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo), obj.GetType()); }
		// A null playerInfo writes no header at all, so a later Read leaves that member as the
		// target instance already had it.
		global::Com.Cyvenex.H1.Communication.PlayerInfoItem x1 = obj.playerInfo;
		if (x1 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x1, writer);
			Write(x1, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		// Each hero entry gets tag (2 << 3) | 2 = 18 and is framed like the mailbox entries in
		// SCGetMail.
		if(obj.instPlayerHeros != null)
		foreach(global::Com.Cyvenex.H1.Communication.InstPlayerHero x2 in obj.instPlayerHeros) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x2, writer);
			Write(x2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 fills a single nested object and field 2 fills a list read in runs of matching
	/// headers.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo Read(global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo(), reader);
				var tmpx1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// Unlike list elements, the current playerInfo is passed in, so if field 1 appears
				// twice, the second occurrence sets its fields on the object built by the first
				// rather than replacing it.
				obj.playerInfo = Read(obj.playerInfo, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(tmpx1, reader);
				break;
			}
			case 2:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerHero> __2list = obj.instPlayerHeros;
				if (__2list == null) { __2list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerHero>(); }
				int field = reader.FieldNumber;
				do {
					var tmpx2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.InstPlayerHero tmp = Read((global::Com.Cyvenex.H1.Communication.InstPlayerHero)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx2, reader);
					__2list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetPlayerInfo(), reader);
		return obj;
	}
	/// <summary>
	/// Holds only a PlayerInfoItem list on field 1; the same element Write also serves
	/// SCGetPlayerInfo and SCIntoArena, so a change to PlayerInfoItem encoding affects all three
	/// messages.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCGetRankInfo obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCGetRankInfo)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCGetRankInfo), obj.GetType()); }
		if(obj.playerInfos != null)
		foreach(global::Com.Cyvenex.H1.Communication.PlayerInfoItem x1 in obj.playerInfos) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x1, writer);
			Write(x1, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A message whose only fields are unknown still returns an instance, with those fields kept as
	/// extension data.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCGetRankInfo Read(global::Com.Cyvenex.H1.Communication.SCGetRankInfo obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetRankInfo(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.PlayerInfoItem> __1list = obj.playerInfos;
				if (__1list == null) { __1list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.PlayerInfoItem>(); }
				// A run ends at the first header with a different number; later field-1 entries
				// re-enter this case and continue the same run logic.
				int field = reader.FieldNumber;
				do {
					var tmpx1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.PlayerInfoItem tmp = Read((global::Com.Cyvenex.H1.Communication.PlayerInfoItem)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx1, reader);
					__1list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetRankInfo(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetRankInfo(), reader);
		return obj;
	}
	/// <summary>
	/// serverTime goes out as a varint int64 on field 1 and is omitted when zero, so a receiver of
	/// an empty body gets whatever a new instance holds by default.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCGetServerTime obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCGetServerTime)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCGetServerTime), obj.GetType()); }
		long x1 = (long)obj.serverTime;
		if(x1 != 0L) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(x1, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::Com.Cyvenex.H1.Communication.SCGetServerTime Read(global::Com.Cyvenex.H1.Communication.SCGetServerTime obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetServerTime(), reader);
				// ReadInt64 reads the same plain varint WriteInt64 produced, so any long value,
				// negatives included, makes the round trip; the last field-1 entry wins.
				long z1 = (long)reader.ReadInt64();obj.serverTime = z1;
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetServerTime(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetServerTime(), reader);
		return obj;
	}
	/// <summary>
	/// Writes an int32 remainTimes on field 1 and then each UnionReward as a separate
	/// length-delimited field-2 entry.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo), obj.GetType()); }
		// WriteInt32 sign-extends negatives on the wire, so remainTimes = -1 costs ten bytes while
		// 5 costs one.
		int x1 = (int)obj.remainTimes;
		if(x1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(x1, writer);
		}
		if(obj.rewards != null)
		foreach(global::Com.Cyvenex.H1.Communication.UnionReward x2 in obj.rewards) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x2, writer);
			Write(x2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// remainTimes and the reward list are independent; either can be absent, and absence leaves
	/// the new instance's default.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo Read(global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo(), reader);
				// Each field-1 entry replaces remainTimes, so only the last one read survives.
				int z1 = (int)reader.ReadInt32();obj.remainTimes = z1;
				break;
			}
			case 2:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.UnionReward> __2list = obj.rewards;
				if (__2list == null) { __2list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.UnionReward>(); }
				int field = reader.FieldNumber;
				do {
					var tmpx2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.UnionReward tmp = Read((global::Com.Cyvenex.H1.Communication.UnionReward)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx2, reader);
					__2list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGetWorshipInfo(), reader);
		return obj;
	}
	/// <summary>
	/// Carries one int32 flag on field 1.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCGoodsCompound obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCGoodsCompound)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCGoodsCompound), obj.GetType()); }
		// flag = 0 writes nothing, so such a message encodes to an empty body plus any extension
		// data.
		int x1 = (int)obj.flag;
		if(x1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(x1, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 sets flag; any other field number is kept as extension data.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCGoodsCompound Read(global::Com.Cyvenex.H1.Communication.SCGoodsCompound obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGoodsCompound(), reader);
				int z1 = (int)reader.ReadInt32();obj.flag = z1;
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGoodsCompound(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCGoodsCompound(), reader);
		return obj;
	}
	/// <summary>
	/// Has no known fields, so Write only re-emits extension data and a new instance encodes to
	/// zero bytes.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCInitArena obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCInitArena)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCInitArena), obj.GetType()); }
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With no case besides default, every field read here goes to extension data.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCInitArena Read(global::Com.Cyvenex.H1.Communication.SCInitArena obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		// The loop still runs until the end of the message so that every unknown field is consumed
		// and stored.
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitArena(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitArena(), reader);
		return obj;
	}
	/// <summary>
	/// Writes a single nested info on field 1 with tag (1 &lt;&lt; 3) | 2 = 10 and skips it when
	/// null.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy), obj.GetType()); }
		global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy x1 = obj.info;
		if (x1 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x1, writer);
			Write(x1, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads at most one logical info object, however many field-1 entries arrive.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy Read(global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy(), reader);
				var tmpx1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// Passing the current info means repeated field-1 entries merge into one object,
				// as with playerInfo in SCGetPlayerInfo.
				obj.info = Read(obj.info, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(tmpx1, reader);
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitExpeditionCopy(), reader);
		return obj;
	}
	/// <summary>
	/// Writes all playerExtendsProps on field 1 before any needResetCopys on field 2, so this Write
	/// never interleaves the two fields.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends), obj.GetType()); }
		if(obj.playerExtendsProps != null)
		foreach(global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp x1 in obj.playerExtendsProps) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x1, writer);
			Write(x1, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		// A null or empty needResetCopys adds no bytes; only extension data follows the field-1
		// entries.
		if(obj.needResetCopys != null)
		foreach(global::Com.Cyvenex.H1.Communication.InstPlayerCopy x2 in obj.needResetCopys) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x2, writer);
			Write(x2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Handles field 1 and field 2 runs in any order, including interleaved runs from other
	/// senders.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends Read(global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp> __1list = obj.playerExtendsProps;
				if (__1list == null) { __1list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp>(); }
				int field = reader.FieldNumber;
				do {
					var tmpx1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp tmp = Read((global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx1, reader);
					__1list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			case 2:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerCopy> __2list = obj.needResetCopys;
				if (__2list == null) { __2list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerCopy>(); }
				// Each copy is read into a new instance, never into one already in the list.
				int field = reader.FieldNumber;
				do {
					var tmpx2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.InstPlayerCopy tmp = Read((global::Com.Cyvenex.H1.Communication.InstPlayerCopy)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx2, reader);
					__2list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCInitPlayerExtends(), reader);
		return obj;
	}
	/// <summary>
	/// Writes four scalars on fields 1 to 4, then the player list on field 5 and the team list on
	/// field 6; zero scalars and null lists are skipped.
	/// </summary>
	private static void Write(global::Com.Cyvenex.H1.Communication.SCIntoArena obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCIntoArena)) { ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCIntoArena), obj.GetType()); }
		int x1 = (int)obj.totalAttackNum;
		if(x1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(x1, writer);
		}
		int x2 = (int)obj.haveAttackNum;
		if(x2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(x2, writer);
		}
		// spareTime is the only 64-bit scalar in this message; its tag is (3 << 3) | 0 = 24, and
		// spareTime = 300 adds the bytes 0xAC 0x02.
		long x3 = (long)obj.spareTime;
		if(x3 != 0L) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(x3, writer);
		}
		int x4 = (int)obj.rankNum;
		if(x4 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(x4, writer);
		}
		// Each PlayerInfoItem entry has tag (5 << 3) | 2 = 42, and each field-6 team entry has tag
		// 50.
		if(obj.playerInfos != null)
		foreach(global::Com.Cyvenex.H1.Communication.PlayerInfoItem x5 in obj.playerInfos) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x5, writer);
			Write(x5, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		if(obj.playerArenaTeams != null)
		foreach(global::Com.Cyvenex.H1.Communication.InstPlayerArenaTeam x6 in obj.playerArenaTeams) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x6, writer);
			Write(x6, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Scalars on fields 1 to 4 are overwritten by each occurrence; fields 5 and 6 are read in runs
	/// of matching headers, as in SCGetMail.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCIntoArena Read(global::Com.Cyvenex.H1.Communication.SCIntoArena obj, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
				int z1 = (int)reader.ReadInt32();obj.totalAttackNum = z1;
				break;
			}
			case 2:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
				int z2 = (int)reader.ReadInt32();obj.haveAttackNum = z2;
				break;
			}
			case 3:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
				// The 64-bit read matches the WriteInt64 used for field 3; the neighbouring int
				// fields use ReadInt32 to match WriteInt32.
				long z3 = (long)reader.ReadInt64();obj.spareTime = z3;
				break;
			}
			case 4:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
				int z4 = (int)reader.ReadInt32();obj.rankNum = z4;
				break;
			}
			case 5:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.PlayerInfoItem> __5list = obj.playerInfos;
				if (__5list == null) { __5list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.PlayerInfoItem>(); }
				// The field number is kept so TryReadFieldHeader can tell a following player entry
				// apart from a team entry on field 6.
				int field = reader.FieldNumber;
				do {
					var tmpx5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.PlayerInfoItem tmp = Read((global::Com.Cyvenex.H1.Communication.PlayerInfoItem)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx5, reader);
					__5list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			case 6:
			{
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
				System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerArenaTeam> __6list = obj.playerArenaTeams;
				if (__6list == null) { __6list = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstPlayerArenaTeam>(); }
				int field = reader.FieldNumber;
				do {
					var tmpx6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Com.Cyvenex.H1.Communication.InstPlayerArenaTeam tmp = Read((global::Com.Cyvenex.H1.Communication.InstPlayerArenaTeam)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(tmpx6, reader);
					__6list.Add(tmp);
				} while (reader.TryReadFieldHeader(field));
				break;
			}
			default:
			{if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An arena message with every scalar zero and both lists empty has no fields, so this is
		// where its instance is created.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.SCIntoArena(), reader);
		return obj;
	}
}

}
