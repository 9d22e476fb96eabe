/*
 * Hand-written protobuf encoding and decoding for player, shop and union record types, kept in a
 * TypeModel subclass whose static Read and Write methods are overloads chosen by the record's
 * static type. Each Write rejects subclasses. It then emits the non-default properties in
 * ascending field-number order, using varint or length-delimited wire types, and ends by writing
 * any unknown fields kept on the object. Each Read walks field headers until the reader reports
 * none left, creating and registering the target object when first needed, assigning known fields
 * and storing unknown ones as extension data. For each type, the field number Write gives a
 * property must equal the case number Read uses for it, or the value lands in another property or
 * in extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : TypeModel
    {
        /// <summary>
        /// Decodes an InstPlayerTask, merging into the instance passed in or building a new one.
        /// Fields 1 and 2 are read as 64-bit integers, 3 to 5 and 7 to 10 as 32-bit integers, and
        /// 6, 11 and 12 as strings. A field number that appears twice is assigned twice, so the
        /// later value in the stream wins.
        /// </summary>
        private static InstPlayerTask Read(InstPlayerTask instance, ProtoReader source)
            {
                int field;
                // ReadFieldHeader yields the next field number, and a value of zero or less once
                // the current message is used up, which ends the loop.
                while ((field = source.ReadFieldHeader()) > 0)
                {
                switch (field)
                {
                // Every case repeats this lazy creation. The object is built only when a field
                // arrives while instance is still null, and NoteObject registers it with the
                // reader for reference tracking. An instance supplied by the caller is kept, and
                // only the fields present in the stream change it.
                case 1: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// Fields may arrive in any order. The switch handles each one by its number, not by its position.
instance.PTId = source.ReadInt64();break;
case 2: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PId = source.ReadInt64();break;
case 3: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.TTId = source.ReadInt32();break;
case 4: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.TaskId = source.ReadInt32();break;
case 5: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.CurValNum = source.ReadInt32();break;
case 6: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// Only a non-null result is assigned, so TaskState keeps its prior value otherwise.
var __tmp_instance_TaskState = source.ReadString(); if (__tmp_instance_TaskState != null) { instance.TaskState = __tmp_instance_TaskState; }break;
case 7: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.ClassId = source.ReadInt32();break;
case 8: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.ObjId = source.ReadInt32();break;
case 9: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PropId = source.ReadInt32();break;
case 10: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.ValNum = source.ReadInt32();break;
case 11: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

var __tmp_instance_ValType = source.ReadString(); if (__tmp_instance_ValType != null) { instance.ValType = __tmp_instance_ValType; }break;
case 12: if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

var __tmp_instance_Version = source.ReadString(); if (__tmp_instance_Version != null) { instance.Version = __tmp_instance_Version; }break;
// A field number with no case, such as 13 here, is not dropped. AppendExtensionData stores the raw
// field on the instance.
default:
					if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

source.AppendExtensionData(instance);
					break;
				}
			} // .END OF FIELD HEADER LOOP

			// An empty message produces no headers and never enters the switch. This check makes
			// zero bytes decode to a fresh InstPlayerTask, never to null.
			if(instance==null)
                {
                InstPlayerTask tmp = new InstPlayerTask();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }


			return instance;
		}
/// <summary>
/// Encodes an InstPlayerUserGuide. The exact-type check throws through ThrowUnexpectedSubtype for
/// any subclass, because this writer only emits the seven fields listed below.
/// </summary>
private static void Write(InstPlayerUserGuide instance, ProtoWriter sink)
		{	
                if (instance.GetType() != typeof(InstPlayerUserGuide)) TypeModel.ThrowUnexpectedSubtype(typeof(InstPlayerUserGuide), instance.GetType());
                
			// Default values are skipped: a zero id, a false flag or a null or empty string
			// produces no bytes, and a reader then leaves that property as it was. Example: PUGId
			// = 300 becomes header byte 0x08 (field 1 shifted left 3, varint type 0), followed by
			// the varint bytes 0xAC 0x02.
			long tmp0 = instance.PUGId;
			if(tmp0 != default(long)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp0, sink); }
			long tmp1 = instance.PId;
			if(tmp1 != default(long)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp1, sink); }
			int tmp2 = instance.ActionId;
			if(tmp2 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp2, sink); }
			// Only true is written, as varint 1 under header 0x20 (field 4 shifted left 3). False
			// produces nothing.
			bool tmp3 = instance.ActionFlag;
			if(tmp3 != default(bool)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, sink);
ProtoWriter.WriteBoolean(tmp3, sink); }
			int tmp4 = instance.LevelId;
			if(tmp4 != default(int)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp4, sink); }
			bool tmp5 = instance.LevelFlag;
			if(tmp5 != default(bool)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, sink);
ProtoWriter.WriteBoolean(tmp5, sink); }
			// Strings use the length-delimited wire type. A Version of "ab" would be written as
			// header 0x3A (7 shifted left 3, plus type 2), then length 0x02, then the two UTF-8
			// bytes.
			string tmp6 = instance.Version;
			if(tmp6 != null && tmp6 != "") { ProtoWriter.WriteFieldHeader(7, WireType.String, sink);
ProtoWriter.WriteString(tmp6, sink); }
			// Unknown fields captured by an earlier Read are written after the known ones. Fields
			// this code has no case for therefore survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(instance, sink);
		}
		/// <summary>
		/// Decodes the seven fields written above, using the same numbers and types. ActionFlag and
		/// LevelFlag pair ReadBoolean with WriteBoolean. A field the writer skipped as default is
		/// simply absent, and its property is not touched.
		/// </summary>
		private static InstPlayerUserGuide Read(InstPlayerUserGuide instance, ProtoReader source)
		{
			int field;		
while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1: if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PUGId = source.ReadInt64(); break;
					case 2: if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PId = source.ReadInt64(); break;
					case 3: if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.ActionId = source.ReadInt32(); break;
					case 4: if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.ActionFlag = source.ReadBoolean(); break;
					case 5: if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.LevelId = source.ReadInt32(); break;
					case 6: if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.LevelFlag = source.ReadBoolean(); break;
					case 7: if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// A null result leaves Version unchanged. A non-null string, even an empty one, replaces it.
var __tmp_instance_Version = source.ReadString(); if (__tmp_instance_Version != null) { instance.Version = __tmp_instance_Version; } break;
					// Unknown field numbers are stored as extension data, so the
					// AppendExtensionData call at the end of Write can emit them again.
					default:
					if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

source.AppendExtensionData(instance);
					break;
				}
			} // .END OF FIELD HEADER LOOP

			// Guarantees a non-null result when the message had no fields at all.
			if(instance==null)
                {
                InstPlayerUserGuide tmp = new InstPlayerUserGuide();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }
 


			return instance;
		}
/// <summary>
/// Encodes an InstPlayerVIP as fields 1 to 5: PVId and PId as 64-bit varints, VLId and VCurrExp as
/// 32-bit varints, and Version as a length-delimited string.
/// </summary>
private static void Write(InstPlayerVIP instance, ProtoWriter sink)
		{	
                if (instance.GetType() != typeof(InstPlayerVIP)) TypeModel.ThrowUnexpectedSubtype(typeof(InstPlayerVIP), instance.GetType());
                
			long tmp0 = instance.PVId;
			if(tmp0 != default(long)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp0, sink); }
			long tmp1 = instance.PId;
			if(tmp1 != default(long)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp1, sink); }
			int tmp2 = instance.VLId;
			if(tmp2 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp2, sink); }
			// Any nonzero value is written, negatives included. Under the protobuf varint encoding
			// for int32, -1 takes ten bytes while 1 takes one.
			int tmp3 = instance.VCurrExp;
			if(tmp3 != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp3, sink); }
			string tmp4 = instance.Version;
			if(tmp4 != null && tmp4 != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, sink);
ProtoWriter.WriteString(tmp4, sink); }
			// Extension data is appended last, after every known field.
			ProtoWriter.AppendExtensionData(instance, sink);
		}
		/// <summary>
		/// Mirrors the writer above. When an existing instance is passed, properties whose fields
		/// are absent keep their old values and are not reset to zero.
		/// </summary>
		private static InstPlayerVIP Read(InstPlayerVIP instance, ProtoReader source)
		{
			int field;		
while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1: if(instance==null)
                {
                InstPlayerVIP tmp = new InstPlayerVIP();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PVId = source.ReadInt64(); break;
					case 2: if(instance==null)
                {
                InstPlayerVIP tmp = new InstPlayerVIP();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PId = source.ReadInt64(); break;
					case 3: if(instance==null)
                {
                InstPlayerVIP tmp = new InstPlayerVIP();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.VLId = source.ReadInt32(); break;
					case 4: if(instance==null)
                {
                InstPlayerVIP tmp = new InstPlayerVIP();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.VCurrExp = source.ReadInt32(); break;
					case 5: if(instance==null)
                {
                InstPlayerVIP tmp = new InstPlayerVIP();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// A null result leaves Version unchanged.
var __tmp_instance_Version = source.ReadString(); if (__tmp_instance_Version != null) { instance.Version = __tmp_instance_Version; } break;
					// Stores unrecognized fields on the instance instead of discarding them.
					default:
					if(instance==null)
                {
                InstPlayerVIP tmp = new InstPlayerVIP();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

source.AppendExtensionData(instance);
					break;
				}
			} // .END OF FIELD HEADER LOOP

			// A message with no fields still returns a new, registered InstPlayerVIP.
			if(instance==null)
                {
                InstPlayerVIP tmp = new InstPlayerVIP();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }
 


			return instance;
		}
/// <summary>
/// Encodes an InstShopItem as seven fields. IsSelled is an int, not a bool, so it is sent as a
/// 32-bit varint and any nonzero value is written, not just 1.
/// </summary>
private static void Write(InstShopItem instance, ProtoWriter sink)
		{	
                if (instance.GetType() != typeof(InstShopItem)) TypeModel.ThrowUnexpectedSubtype(typeof(InstShopItem), instance.GetType());
                
			long tmp0 = instance.SIId;
			if(tmp0 != default(long)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp0, sink); }
			long tmp1 = instance.PId;
			if(tmp1 != default(long)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp1, sink); }
			int tmp2 = instance.SId;
			if(tmp2 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp2, sink); }
			int tmp3 = instance.GoodsId;
			if(tmp3 != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp3, sink); }
			int tmp4 = instance.GoodsNum;
			if(tmp4 != default(int)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp4, sink); }
			int tmp5 = instance.IsSelled;
			if(tmp5 != default(int)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp5, sink); }
			string tmp6 = instance.Version;
			if(tmp6 != null && tmp6 != "") { ProtoWriter.WriteFieldHeader(7, WireType.String, sink);
ProtoWriter.WriteString(tmp6, sink); }
			// Unknown fields from an earlier Read are emitted after field 7.
			ProtoWriter.AppendExtensionData(instance, sink);
		}
		/// <summary>
		/// Decodes the seven fields the writer above produces, matching each number and integer
		/// width. It merges into an instance passed in, and otherwise builds one on the first
		/// field.
		/// </summary>
		private static InstShopItem Read(InstShopItem instance, ProtoReader source)
		{
			int field;		
while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1: if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.SIId = source.ReadInt64(); break;
					case 2: if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PId = source.ReadInt64(); break;
					case 3: if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.SId = source.ReadInt32(); break;
					case 4: if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.GoodsId = source.ReadInt32(); break;
					case 5: if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.GoodsNum = source.ReadInt32(); break;
					case 6: if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// IsSelled keeps whatever integer was sent; for example, 2 stays 2.
instance.IsSelled = source.ReadInt32(); break;
					case 7: if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

var __tmp_instance_Version = source.ReadString(); if (__tmp_instance_Version != null) { instance.Version = __tmp_instance_Version; } break;
					// Unrecognized fields go to extension data, so the writer above can re-emit
					// them.
					default:
					if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

source.AppendExtensionData(instance);
					break;
				}
			} // .END OF FIELD HEADER LOOP

			// An empty message yields a new InstShopItem, not null.
			if(instance==null)
                {
                InstShopItem tmp = new InstShopItem();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }


			return instance;
		}
/// <summary>
/// Encodes an InstUnion as nine fields, with UnionName and UnionNotice as strings besides Version.
/// An empty string is skipped just like null, so a reader cannot tell the two apart and keeps
/// whatever the target already held.
/// </summary>
private static void Write(InstUnion instance, ProtoWriter sink)
		{	
                if (instance.GetType() != typeof(InstUnion)) TypeModel.ThrowUnexpectedSubtype(typeof(InstUnion), instance.GetType());
                
			int tmp0 = instance.UId;
			if(tmp0 != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp0, sink); }
			string tmp1 = instance.UnionName;
			if(tmp1 != null && tmp1 != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, sink);
ProtoWriter.WriteString(tmp1, sink); }
			string tmp2 = instance.UnionNotice;
			if(tmp2 != null && tmp2 != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, sink);
ProtoWriter.WriteString(tmp2, sink); }
			int tmp3 = instance.UnionIcon;
			if(tmp3 != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp3, sink); }
			int tmp4 = instance.UAId;
			if(tmp4 != default(int)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp4, sink); }
			int tmp5 = instance.LimitLev;
			if(tmp5 != default(int)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp5, sink); }
			// CreateTime is a 64-bit value sent as a varint, and zero is not sent at all.
			long tmp6 = instance.CreateTime;
			if(tmp6 != default(long)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp6, sink); }
			int tmp7 = instance.CurUnionNum;
			if(tmp7 != default(int)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp7, sink); }
			string tmp8 = instance.Version;
			if(tmp8 != null && tmp8 != "") { ProtoWriter.WriteFieldHeader(9, WireType.String, sink);
ProtoWriter.WriteString(tmp8, sink); }
			// Extension data goes last, after field 9.
			ProtoWriter.AppendExtensionData(instance, sink);
		}
		/// <summary>
		/// Decodes the nine InstUnion fields with the same numbering as the writer above. Here UId
		/// is field 1 and UAId is field 5. Field numbers are defined per type and differ from
		/// InstUnionApply's.
		/// </summary>
		private static InstUnion Read(InstUnion instance, ProtoReader source)
		{
			int field;		
while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.UId = source.ReadInt32(); break;
					case 2: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// UnionName is assigned only when ReadString returns non-null, so an existing name is never
// cleared to null.
var __tmp_instance_UnionName = source.ReadString(); if (__tmp_instance_UnionName != null) { instance.UnionName = __tmp_instance_UnionName; } break;
					case 3: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// UnionNotice follows the same rule: only a non-null result is assigned.
var __tmp_instance_UnionNotice = source.ReadString(); if (__tmp_instance_UnionNotice != null) { instance.UnionNotice = __tmp_instance_UnionNotice; } break;
					case 4: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.UnionIcon = source.ReadInt32(); break;
					case 5: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.UAId = source.ReadInt32(); break;
					case 6: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.LimitLev = source.ReadInt32(); break;
					case 7: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.CreateTime = source.ReadInt64(); break;
					case 8: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.CurUnionNum = source.ReadInt32(); break;
					case 9: if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

var __tmp_instance_Version = source.ReadString(); if (__tmp_instance_Version != null) { instance.Version = __tmp_instance_Version; } break;
					// Unrecognized fields are kept on the instance so a later Write can emit them
					// again.
					default:
					if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

source.AppendExtensionData(instance);
					break;
				}
			} // .END OF FIELD HEADER LOOP

			// Guarantees a non-null InstUnion even when the message had no fields.
			if(instance==null)
                {
                InstUnion tmp = new InstUnion();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }
 


			return instance;
		}
/// <summary>
/// Encodes an InstUnionApply as six fields. UAId is field 1 and UId is field 3 here, the reverse of
/// their positions in InstUnion, so each type's reader must use its own numbering.
/// </summary>
private static void Write(InstUnionApply instance, ProtoWriter sink)
		{	
                if (instance.GetType() != typeof(InstUnionApply)) TypeModel.ThrowUnexpectedSubtype(typeof(InstUnionApply), instance.GetType());
                
			int tmp0 = instance.UAId;
			if(tmp0 != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp0, sink); }
			long tmp1 = instance.PId;
			if(tmp1 != default(long)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp1, sink); }
			int tmp2 = instance.UId;
			if(tmp2 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp2, sink); }
			// ApplyTime is written as a 64-bit varint and only when it is nonzero.
			long tmp3 = instance.ApplyTime;
			if(tmp3 != default(long)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp3, sink); }
			// ApplyFlag is written only when true, so a reader sees false as an absent field.
			bool tmp4 = instance.ApplyFlag;
			if(tmp4 != default(bool)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, sink);
ProtoWriter.WriteBoolean(tmp4, sink); }
			string tmp5 = instance.Version;
			if(tmp5 != null && tmp5 != "") { ProtoWriter.WriteFieldHeader(6, WireType.String, sink);
ProtoWriter.WriteString(tmp5, sink); }
			// Unknown fields from an earlier Read are emitted after the known ones.
			ProtoWriter.AppendExtensionData(instance, sink);
		}
		/// <summary>
		/// Decodes InstUnionApply with the same numbers its writer uses. It merges into an instance
		/// passed in, and otherwise builds one on the first field.
		/// </summary>
		private static InstUnionApply Read(InstUnionApply instance, ProtoReader source)
		{
			int field;		
while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1: if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.UAId = source.ReadInt32(); break;
					case 2: if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.PId = source.ReadInt64(); break;
					case 3: if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.UId = source.ReadInt32(); break;
					case 4: if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

instance.ApplyTime = source.ReadInt64(); break;
					case 5: if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

// Reads the flag with ReadBoolean, matching the writer's WriteBoolean.
instance.ApplyFlag = source.ReadBoolean(); break;
					case 6: if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

var __tmp_instance_Version = source.ReadString(); if (__tmp_instance_Version != null) { instance.Version = __tmp_instance_Version; } break;
					// Unrecognized fields are stored as extension data.
					default:
					if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }

source.AppendExtensionData(instance);
					break;
				}
			} // .END OF FIELD HEADER LOOP

			// An empty message still produces a new InstUnionApply.
			if(instance==null)
                {
                InstUnionApply tmp = new InstUnionApply();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
                }
 


			return instance;
		}
/// <summary>
/// Encodes an InstUnionPlayer as seven fields, rejecting subclasses through the same exact-type
/// check as the other writers.
/// </summary>
private static void Write(InstUnionPlayer instance, ProtoWriter sink)
		{	
                if (instance.GetType() != typeof(InstUnionPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(InstUnionPlayer), instance.GetType());
                
			long tmp0 = instance.UPId;
			if(tmp0 != default(long)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp0, sink); }
			long tmp1 = instance.PId;
			if(tmp1 != default(long)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp1, sink); }
			int tmp2 = instance.UId;
			if(tmp2 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp2, sink); }
			int tmp3 = instance.URId;
			if(tmp3 != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, sink);
ProtoWriter.WriteInt32(tmp3, sink); }
			// JoinTime and LeaveTime are 64-bit varints. A LeaveTime of zero is omitted, so a
			// reader keeps its existing value for that property.
			long tmp4 = instance.JoinTime;
			if(tmp4 != default(long)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp4, sink); }
			long tmp5 = instance.LeaveTime;
			if(tmp5 != default(long)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, sink);
ProtoWriter.WriteInt64(tmp5, sink); }
			string tmp6 = instance.Version;
			if(tmp6 != null && tmp6 != "") { ProtoWriter.WriteFieldHeader(7, WireType.String, sink);
ProtoWriter.WriteString(tmp6, sink); }
			// Unknown fields captured on this object are written after Version.
			ProtoWriter.AppendExtensionData(instance, sink);
		}
    }
}
