/*
 * Converts a group of server-to-client message types to and from the protocol buffers wire format,
 * using protobuf-net's ProtoWriter and ProtoReader as one part of the partial
 * CommunicationSerializer type model. Each Write overload first checks the exact runtime type. It
 * then emits the populated fields in ascending field-number order, calling back into
 * CommunicationSerializer.Write for nested messages and list elements. It ends by replaying any
 * stored unknown fields. Each Read overload loops over field headers until the reader reports none
 * left, creating its result on the first field and dispatching on the field number. Each nested
 * value sits inside a StartSubItem/EndSubItem pair that must stay balanced around the recursive
 * call, or the length framing breaks.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Com.Cyvenex.H1.Communication {
public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes SCJumpBattle as two repeated nested-message fields (1 and 2) and one string field
	/// (3), leaving out null lists and null or empty strings.
	/// </summary>
	private static void Write(SCJumpBattle obj, ProtoBuf.ProtoWriter dest) {
		// A derived instance makes ThrowUnexpectedSubtype throw before any bytes are written,
		// because this writer only knows the fields declared on SCJumpBattle itself.
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCJumpBattle)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCJumpBattle), obj.GetType());
		System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.JumpCopyResult> tmp1 = obj.jumpResult;
		// A null list writes nothing, and an empty list produces no loop passes, so in both cases
		// the output has no field 1 at all.
		if(tmp1 != null) {
			System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.JumpCopyResult>.Enumerator en1 = tmp1.GetEnumerator();
			while(en1.MoveNext()) {
				// Each element gets its own header, so the list goes out as a repeated, unpacked
				// field. Two results give two separate field-1 entries, each opening with tag byte
				// 10, that is (1 << 3) | 2 for length-delimited.
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
				// StartSubItem reserves space for the nested message's length prefix, and
				// EndSubItem with the same token fills it in once the body is written. The pair
				// must therefore enclose exactly one recursive Write.
				ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(en1.Current, dest);
				CommunicationSerializer.Write(en1.Current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
			}
		}
		System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem> tmp3 = obj.otherGoods;
		if(tmp3 != null) {
			System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem>.Enumerator en2 = tmp3.GetEnumerator();
			while(en2.MoveNext()) {
				// Same framing as field 1, with tag byte 18, that is (2 << 3) | 2, ahead of each
				// CopyDropItem.
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoWriter.StartSubItem(en2.Current, dest);
				CommunicationSerializer.Write(en2.Current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp4, dest);
			}
		}
		string tmp5 = obj.specialShopStr;
		// Null and empty strings are both skipped. After a round trip, an empty specialShopStr
		// keeps whatever value the target object already held before reading, not necessarily "".
		if(tmp5 == null || tmp5 == "") {} else {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
		}
		// Unknown fields kept by an earlier Read are written after the known ones. This lets a
		// message pass through without losing fields this code does not model.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads an SCJumpBattle. When obj is null a new instance is created; when obj is an existing
	/// instance, the incoming fields are merged into it.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCJumpBattle Read(global::Com.Cyvenex.H1.Communication.SCJumpBattle obj, ProtoBuf.ProtoReader source) {
		int tmp;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order, and each is handled by its number.
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					// The instance is created lazily on the first field, and NoteObject registers
					// it with the reader at once so reference tracking can refer back to it.
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCJumpBattle();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.JumpCopyResult> tmp1 = obj.jumpResult;
					if(tmp1 == null) tmp1 = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.JumpCopyResult>();
					// The current field number is kept so that TryReadFieldHeader consumes the
					// next header only when it repeats this same field. Elements separated by
					// another field re-enter this case on a later pass of the outer loop.
					int tmp2 = source.FieldNumber;
					do {
						// Each element starts from null, so a fresh JumpCopyResult is built for
						// every entry instead of being merged into an existing one.
						global::Com.Cyvenex.H1.Communication.JumpCopyResult tmp3 = null;
						ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(source);
						tmp3 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.JumpCopyResult)null, source);
						ProtoBuf.ProtoReader.EndSubItem(tmp4, source);
						tmp1.Add(tmp3);
					} while(source.TryReadFieldHeader(tmp2));
					break;
				}
				case 2: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCJumpBattle();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem> tmp5 = obj.otherGoods;
					if(tmp5 == null) tmp5 = new System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CopyDropItem>();
					// Same run-reading loop as field 1, here collecting consecutive field-2
					// entries as new CopyDropItem instances.
					int tmp6 = source.FieldNumber;
					do {
						global::Com.Cyvenex.H1.Communication.CopyDropItem tmp7 = null;
						ProtoBuf.SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(source);
						tmp7 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.CopyDropItem)null, source);
						ProtoBuf.ProtoReader.EndSubItem(tmp8, source);
						tmp5.Add(tmp7);
					} while(source.TryReadFieldHeader(tmp6));
					break;
				}
				case 3: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCJumpBattle();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					string tmp9 = source.ReadString();
					// A later field 3 replaces an earlier one. The null check keeps the existing
					// value if the reader yields null, while an empty string is still assigned.
					if(tmp9 != null) obj.specialShopStr = tmp9;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCJumpBattle();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Any other field number is stored in obj's extension data instead of being
					// dropped, so the matching Write can replay it.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// A message with no fields still produces an empty instance, so this method never returns
		// null.
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCJumpBattle();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// SCKillCoolingTime has no declared fields, so writing it only checks the type and replays
	/// stored unknown fields. An instance with none of them writes zero bytes.
	/// </summary>
	private static void Write(SCKillCoolingTime obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCKillCoolingTime)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCKillCoolingTime), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCKillCoolingTime Read(global::Com.Cyvenex.H1.Communication.SCKillCoolingTime obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				// With no known field numbers, every incoming header falls through to this branch
				// and is kept as extension data.
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCKillCoolingTime();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// An empty payload, which is what Write produces for an instance with no extension data,
		// still reads back as a new instance.
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCKillCoolingTime();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Like SCKillCoolingTime, SCLeaveMineral has no declared fields, so its entire payload travels
	/// as extension data.
	/// </summary>
	private static void Write(SCLeaveMineral obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCLeaveMineral)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCLeaveMineral), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCLeaveMineral Read(global::Com.Cyvenex.H1.Communication.SCLeaveMineral obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCLeaveMineral();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCLeaveMineral();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// SCLeaveUnion declares no fields either; only the type check and the extension-data replay
	/// happen here.
	/// </summary>
	private static void Write(SCLeaveUnion obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCLeaveUnion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCLeaveUnion), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Every field read for SCLeaveUnion goes to extension data, and an empty payload still yields
	/// a new instance.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCLeaveUnion Read(global::Com.Cyvenex.H1.Communication.SCLeaveUnion obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCLeaveUnion();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCLeaveUnion();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCLogin: accountInfo as nested field 1 when it is set, then accountKey as string
	/// field 2 when it is non-empty.
	/// </summary>
	private static void Write(SCLogin obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCLogin)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCLogin), obj.GetType());
		global::Com.Cyvenex.H1.Communication.PlatformAccount tmp1 = obj.accountInfo;
		if(tmp1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			CommunicationSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
		}
		string tmp3 = obj.accountKey;
		if(tmp3 == null || tmp3 == "") {} else {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads SCLogin, merging accountInfo through the PlatformAccount reader and taking accountKey
	/// as a plain string.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCLogin Read(global::Com.Cyvenex.H1.Communication.SCLogin obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCLogin();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The current accountInfo is handed to Read, so an incoming PlatformAccount is
					// merged into the existing object. When the field was null, a new one is
					// built.
					global::Com.Cyvenex.H1.Communication.PlatformAccount tmp1 = obj.accountInfo;
					ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.PlatformAccount tmp3 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp1, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
					global::Com.Cyvenex.H1.Communication.PlatformAccount tmp4 = tmp3;
					// The result is assigned only when it is non-null, so a prior accountInfo
					// survives if the nested read yields nothing.
					if(tmp4 != null) obj.accountInfo = tmp4;
					break;
				}
				case 2: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCLogin();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					string tmp5 = source.ReadString();
					// Repeated field-2 entries leave the last non-null string in accountKey.
					if(tmp5 != null) obj.accountKey = tmp5;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCLogin();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCLogin();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCLookArenaAttackReport with its single nested ArenaReport as field 1. A null
	/// playerArenReports writes only the extension data.
	/// </summary>
	private static void Write(SCLookArenaAttackReport obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCLookArenaAttackReport)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCLookArenaAttackReport), obj.GetType());
		global::Com.Cyvenex.H1.Communication.ArenaReport tmp1 = obj.playerArenReports;
		if(tmp1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			CommunicationSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCLookArenaAttackReport Read(global::Com.Cyvenex.H1.Communication.SCLookArenaAttackReport obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCLookArenaAttackReport();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The existing playerArenReports is passed in so that repeated field-1 entries
					// merge into one ArenaReport rather than replacing each other.
					global::Com.Cyvenex.H1.Communication.ArenaReport tmp1 = obj.playerArenReports;
					ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.ArenaReport tmp3 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp1, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
					global::Com.Cyvenex.H1.Communication.ArenaReport tmp4 = tmp3;
					if(tmp4 != null) obj.playerArenReports = tmp4;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCLookArenaAttackReport();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCLookArenaAttackReport();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// SCMailReadState has no declared fields, so only the exact-type check and the extension-data
	/// replay apply.
	/// </summary>
	private static void Write(SCMailReadState obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCMailReadState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCMailReadState), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// All fields of an SCMailReadState payload are kept as extension data, and an empty payload
	/// gives a fresh instance.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCMailReadState Read(global::Com.Cyvenex.H1.Communication.SCMailReadState obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCMailReadState();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCMailReadState();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCModifyUnion with its nested InstUnion as field 1 when it is present.
	/// </summary>
	private static void Write(SCModifyUnion obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCModifyUnion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCModifyUnion), obj.GetType());
		global::Com.Cyvenex.H1.Communication.InstUnion tmp1 = obj.union;
		if(tmp1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			CommunicationSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCModifyUnion Read(global::Com.Cyvenex.H1.Communication.SCModifyUnion obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCModifyUnion();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Passing the current union into Read merges an incoming InstUnion into it;
					// the result is stored only when it is non-null.
					global::Com.Cyvenex.H1.Communication.InstUnion tmp1 = obj.union;
					ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.InstUnion tmp3 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp1, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
					global::Com.Cyvenex.H1.Communication.InstUnion tmp4 = tmp3;
					if(tmp4 != null) obj.union = tmp4;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCModifyUnion();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCModifyUnion();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// SCModifyUnionNotice declares no fields; anything it carries comes from extension data
	/// captured on read.
	/// </summary>
	private static void Write(SCModifyUnionNotice obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCModifyUnionNotice)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCModifyUnionNotice), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCModifyUnionNotice Read(global::Com.Cyvenex.H1.Communication.SCModifyUnionNotice obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCModifyUnionNotice();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCModifyUnionNotice();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// SCQuickLogin declares no fields, so writing it emits only previously stored unknown fields.
	/// </summary>
	private static void Write(SCQuickLogin obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCQuickLogin)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCQuickLogin), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads SCQuickLogin by routing every field to extension data, creating the instance on the
	/// first field or at the end if there were none.
	/// </summary>
	private static global::Com.Cyvenex.H1.Communication.SCQuickLogin Read(global::Com.Cyvenex.H1.Communication.SCQuickLogin obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCQuickLogin();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCQuickLogin();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCRandomName as a single string field 1, omitted when randomName is null or empty.
	/// </summary>
	private static void Write(SCRandomName obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCRandomName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCRandomName), obj.GetType());
		string tmp3 = obj.randomName;
		if(tmp3 == null || tmp3 == "") {} else {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCRandomName Read(global::Com.Cyvenex.H1.Communication.SCRandomName obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCRandomName();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					string tmp1 = source.ReadString();
					// An empty string read from the wire is still assigned; only a null result
					// leaves randomName untouched.
					if(tmp1 != null) obj.randomName = tmp1;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCRandomName();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCRandomName();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCReCharge as a nested PlatformRechargeLog in field 1 followed by the rechargeJson
	/// string in field 2. Each part is skipped when unset.
	/// </summary>
	private static void Write(SCReCharge obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCReCharge)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCReCharge), obj.GetType());
		global::Com.Cyvenex.H1.Communication.PlatformRechargeLog tmp1 = obj.platformRechargeLog;
		if(tmp1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			CommunicationSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
		}
		string tmp5 = obj.rechargeJson;
		if(tmp5 == null || tmp5 == "") {} else {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCReCharge Read(global::Com.Cyvenex.H1.Communication.SCReCharge obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCReCharge();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The existing platformRechargeLog is merged into rather than replaced, so
					// fields from several field-1 entries accumulate in one object.
					global::Com.Cyvenex.H1.Communication.PlatformRechargeLog tmp1 = obj.platformRechargeLog;
					ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.PlatformRechargeLog tmp3 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp1, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
					global::Com.Cyvenex.H1.Communication.PlatformRechargeLog tmp4 = tmp3;
					if(tmp4 != null) obj.platformRechargeLog = tmp4;
					break;
				}
				case 2: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCReCharge();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					string tmp5 = source.ReadString();
					// Field 2 is taken as raw text; any structure inside rechargeJson is left to
					// the caller.
					if(tmp5 != null) obj.rechargeJson = tmp5;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCReCharge();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCReCharge();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCReChargeTest as three nested messages in field order 1, 2, 3: player, playerEconomy
	/// and extProp. Each is written only when non-null.
	/// </summary>
	private static void Write(SCReChargeTest obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCReChargeTest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCReChargeTest), obj.GetType());
		global::Com.Cyvenex.H1.Communication.InstPlayer tmp1 = obj.player;
		if(tmp1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			CommunicationSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
		}
		// playerEconomy uses tag byte 18 and extProp uses tag byte 26, each followed by a length
		// prefix from its StartSubItem/EndSubItem pair.
		global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp3 = obj.playerEconomy;
		if(tmp3 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
			CommunicationSerializer.Write(tmp3, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp4, dest);
		}
		global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp tmp5 = obj.extProp;
		if(tmp5 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp6 = ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
			CommunicationSerializer.Write(tmp5, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp6, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCReChargeTest Read(global::Com.Cyvenex.H1.Communication.SCReChargeTest obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCReChargeTest();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Each of the three cases follows the same merge pattern: the current value is
					// passed into the nested Read, and a non-null result is stored back.
					global::Com.Cyvenex.H1.Communication.InstPlayer tmp1 = obj.player;
					ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.InstPlayer tmp3 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp1, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
					global::Com.Cyvenex.H1.Communication.InstPlayer tmp4 = tmp3;
					if(tmp4 != null) obj.player = tmp4;
					break;
				}
				case 2: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCReChargeTest();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp5 = obj.playerEconomy;
					ProtoBuf.SubItemToken tmp6 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp7 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp5, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp6, source);
					global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp8 = tmp7;
					if(tmp8 != null) obj.playerEconomy = tmp8;
					break;
				}
				case 3: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCReChargeTest();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp tmp9 = obj.extProp;
					ProtoBuf.SubItemToken tmp10 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp tmp11 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp9, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp10, source);
					global::Com.Cyvenex.H1.Communication.InstPlayerExtendsProp tmp12 = tmp11;
					if(tmp12 != null) obj.extProp = tmp12;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCReChargeTest();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCReChargeTest();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCRefreshData: player base info and economy as nested fields 1 and 2, then serverTime
	/// as varint field 3.
	/// </summary>
	private static void Write(SCRefreshData obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCRefreshData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCRefreshData), obj.GetType());
		global::Com.Cyvenex.H1.Communication.InstPlayer tmp1 = obj.playerBaseInfo;
		if(tmp1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			CommunicationSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
		}
		global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp3 = obj.playerEconomy;
		if(tmp3 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
			CommunicationSerializer.Write(tmp3, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp4, dest);
		}
		long tmp5 = obj.serverTime;
		// A serverTime of 0 is omitted. For example, 300 is written as tag byte 24, that is (3 <<
		// 3) | 0, followed by varint bytes 0xAC 0x02. A negative value takes ten varint bytes,
		// because WriteInt64 does not zigzag-encode.
		if(tmp5 == (long)0L) {} else {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp5, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Com.Cyvenex.H1.Communication.SCRefreshData Read(global::Com.Cyvenex.H1.Communication.SCRefreshData obj, ProtoBuf.ProtoReader source) {
		int tmp;
		while((tmp = source.ReadFieldHeader()) > 0) {
			switch(tmp) {
				case 1: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCRefreshData();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The existing playerBaseInfo is the merge target, so a partial InstPlayer
					// update only overwrites the fields it carries.
					global::Com.Cyvenex.H1.Communication.InstPlayer tmp1 = obj.playerBaseInfo;
					ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.InstPlayer tmp3 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp1, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
					global::Com.Cyvenex.H1.Communication.InstPlayer tmp4 = tmp3;
					if(tmp4 != null) obj.playerBaseInfo = tmp4;
					break;
				}
				case 2: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCRefreshData();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp5 = obj.playerEconomy;
					ProtoBuf.SubItemToken tmp6 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp7 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(tmp5, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp6, source);
					global::Com.Cyvenex.H1.Communication.InstPlayerEconomy tmp8 = tmp7;
					if(tmp8 != null) obj.playerEconomy = tmp8;
					break;
				}
				case 3: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCRefreshData();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// A long cannot be null, so the value is assigned directly; when several
					// field-3 entries arrive, the last one wins. An omitted field leaves
					// serverTime at its prior value.
					long tmp9 = source.ReadInt64();
					obj.serverTime = tmp9;
					break;
				}
				default: {
					if(obj == null) {
						obj = new global::Com.Cyvenex.H1.Communication.SCRefreshData();
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			obj = new global::Com.Cyvenex.H1.Communication.SCRefreshData();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes SCRefreshShop as a repeated, unpacked field 1 of InstShopItem entries taken from
	/// itmes, each framed as its own length-delimited sub-message.
	/// </summary>
	private static void Write(SCRefreshShop obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.SCRefreshShop)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCRefreshShop), obj.GetType());
		System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstShopItem> tmp1 = obj.itmes;
		// A null itmes list writes no field 1 entries; only stored extension data follows.
		if(tmp1 != null) {
			System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstShopItem>.Enumerator en3 = tmp1.GetEnumerator();
			while(en3.MoveNext()) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(en3.Current, dest);
				CommunicationSerializer.Write(en3.Current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
			}
		}
		// As in the other writers, unknown fields from an earlier read go out last, after the
		// known shop items.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
}
