/*
 * Encodes four log record types and one defender record into protobuf wire format with
 * protobuf-net's ProtoWriter, and decodes the four log types back with ProtoReader. These methods
 * sit in a partial class derived from TypeModel. Each Write first rejects subclasses. It then
 * emits fields in ascending field-number order, skips zero numbers and null or empty strings, and
 * ends by appending any unknown fields stored on the object. Each Read loops over field headers
 * until the reader reports none, creates its target lazily, assigns known fields by number and
 * keeps unknown ones as extension data. The MineralDefender writer nests two sub-messages by
 * calling other Write overloads of this class between StartSubItem and EndSubItem.
 */
using System;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes LogPlayer as fields 1 to 10: Id, PId and DoTime as Int64 varints, the four ids as
		/// Int32 varints, ValNum as a Fixed32 float, and ValType and Version as length-prefixed
		/// strings. These numbers must match the Read overload below and any stored or sent data,
		/// so renumbering a field breaks decoding of existing messages.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.LogPlayer obj, global::ProtoBuf.ProtoWriter writer)
		{
			// The check compares exact runtime types, so an instance of a class derived from
			// LogPlayer fails here before any byte is written. This method only knows LogPlayer's
			// own fields and would drop a subclass's extra members.
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.LogPlayer))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.LogPlayer), obj.GetType());
			}
			// Every field follows the same rule: a value equal to its type's default produces no
			// bytes at all. Id 0 adds nothing to the stream. Id 300 becomes the tag byte 0x08
			// (field 1 shifted left three bits, wire type 0) followed by the varint 0xAC 0x02.
			long num1 = obj.Id;
			if(num1 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			long num2 = obj.PId;
			// An omitted field is read back as whatever the LogPlayer constructor left in it, so a
			// zero written here decodes as zero only if the constructor also leaves zero.
			if(num2 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
			}
			// Int32 values go out as Variant. In protobuf a negative value such as DoWayId = -1 is
			// sign-extended to 64 bits and takes ten bytes after the tag, while small positive ids
			// take one byte.
			int num3 = obj.DoWayId;
			if(num3 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			int num4 = obj.ClassId;
			if(num4 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
			int num5 = obj.ObjId;
			if(num5 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			}
			int num6 = obj.PropId;
			if(num6 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
			}
			// In C#, -0.0f compares equal to 0.0f, so a negative zero is skipped and decodes as
			// the default. NaN compares unequal to everything, so it is written.
			float num7 = obj.ValNum;
			if(num7 != default(float))
			{
				// Fixed32 always uses four little-endian bytes after the tag byte 0x3D (field 7,
				// wire type 5), whatever the magnitude of the value.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(num7, writer);
			}
			// A null string and an empty string are both omitted, so the reader cannot tell them
			// apart. Both come back as the constructor's value for ValType.
			string text5 = obj.ValType;
			if(text5 != null && text5.Length != 0)
			{
				// Wire type String is protobuf's length-delimited type. The tag byte for field 8
				// is 0x42, followed by a varint byte count and the UTF-8 bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text5, writer);
			}
			long num8 = obj.DoTime;
			if(num8 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num8, writer);
			}
			// Version has number 10 in LogPlayer, but 9 in LogPlayerLogin, 12 in LogPlayerRecharge
			// and 8 in LogPlayerThing. The same property name does not imply the same field number
			// across these types.
			string text9 = obj.Version;
			if(text9 != null && text9.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text9, writer);
			}
			// Writes any unknown fields that a previous Read stored on obj, after the known ones.
			// This lets a message pass through with fields this code does not recognise kept
			// intact.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads one LogPlayer message and merges it into obj. If obj is null, a new instance is
		/// created the first time it is needed. If obj is given, fields absent from the stream keep
		/// their existing values instead of being reset.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.LogPlayer Read(global::Com.Cyvenex.H1.Communication.LogPlayer obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns the next field number, or zero at the end of the message or
			// sub-item, which ends the loop. Fields may arrive in any order. A repeated field
			// number overwrites the earlier value, so the last occurrence wins.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					// The target is created only once a field is actually seen. NoteObject
					// registers the new instance with the reader, so its reference tracking sees
					// the same object that is being filled.
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer1;
						obj = logPlayer1 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer1, reader);
					}
					// ReadInt64 consumes the varint payload of this field. The continue then skips
					// the remaining number tests and fetches the next header.
					obj.Id = reader.ReadInt64();
					continue;
				}
				if(num == 2)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer2;
						obj = logPlayer2 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer2, reader);
					}
					obj.PId = reader.ReadInt64();
					continue;
				}
				if(num == 3)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer3;
						obj = logPlayer3 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer3, reader);
					}
					obj.DoWayId = reader.ReadInt32();
					continue;
				}
				if(num == 4)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer4;
						obj = logPlayer4 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer4, reader);
					}
					obj.ClassId = reader.ReadInt32();
					continue;
				}
				if(num == 5)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer5;
						obj = logPlayer5 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer5, reader);
					}
					obj.ObjId = reader.ReadInt32();
					continue;
				}
				if(num == 6)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer6;
						obj = logPlayer6 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer6, reader);
					}
					obj.PropId = reader.ReadInt32();
					continue;
				}
				if(num == 7)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer7;
						obj = logPlayer7 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer7, reader);
					}
					// ReadSingle reads four bytes for the Fixed32 value written by the Write
					// overload above.
					obj.ValNum = reader.ReadSingle();
					continue;
				}
				if(num == 8)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer8;
						obj = logPlayer8 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer8, reader);
					}
					// The null test means a null result leaves ValType as it was. Only a non-null
					// string, including an empty one, replaces the current value.
					string text2 = reader.ReadString();
					if(text2 != null)
					{
						obj.ValType = text2;
					}
					continue;
				}
				if(num == 9)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer9;
						obj = logPlayer9 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer9, reader);
					}
					obj.DoTime = reader.ReadInt64();
					continue;
				}
				if(num == 10)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer10;
						obj = logPlayer10 = new global::Com.Cyvenex.H1.Communication.LogPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayer10, reader);
					}
					string text5 = reader.ReadString();
					if(text5 != null)
					{
						obj.Version = text5;
					}
					continue;
				}
				// Any field number not in 1 to 10 lands here. AppendExtensionData stores the raw
				// field on obj and consumes its payload, so the next ReadFieldHeader starts at a
				// real header and the matching Write can emit the field again.
				if (obj == null)
				{
					global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer;
					obj = logPlayer = new global::Com.Cyvenex.H1.Communication.LogPlayer();
					global::ProtoBuf.ProtoReader.NoteObject(logPlayer, reader);
				}
				reader.AppendExtensionData(obj);
			}
			// A message with no fields at all, which a LogPlayer with every value at default
			// produces, still yields a new instance. This method therefore does not return null.
			if (obj == null)
			{
				global::Com.Cyvenex.H1.Communication.LogPlayer logPlayer;
				obj = logPlayer = new global::Com.Cyvenex.H1.Communication.LogPlayer();
				global::ProtoBuf.ProtoReader.NoteObject(logPlayer, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes LogPlayerLogin as fields 1 to 9. PLId, PId and LoginTime are Int64 varints,
		/// OSInfo, VersionNum, DeviceKey and Version are strings, and ChannelId and PlatformId are
		/// Int32 varints. The zero and empty skipping and the exact-type rule are the same as for
		/// LogPlayer.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.LogPlayerLogin obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.LogPlayerLogin))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.LogPlayerLogin), obj.GetType());
			}
			long num1 = obj.PLId;
			if(num1 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			long num2 = obj.PId;
			if(num2 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
			}
			// A LoginTime of 0 is not written. A large value such as 1,000,000,000,000 takes six
			// varint bytes after the tag 0x18, because each byte carries seven bits.
			long num3 = obj.LoginTime;
			if(num3 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
			}
			// OSInfo, VersionNum and DeviceKey each use the length-delimited wire type. Their tags
			// are 0x22, 0x2A and 0x32, matching field numbers 4, 5 and 6.
			string text4 = obj.OSInfo;
			if(text4 != null && text4.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text4, writer);
			}
			string text5 = obj.VersionNum;
			if(text5 != null && text5.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text5, writer);
			}
			string text6 = obj.DeviceKey;
			if(text6 != null && text6.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text6, writer);
			}
			// ChannelId and PlatformId are Int32 varints at fields 7 and 8. A zero id means the
			// field is absent on the wire.
			int num7 = obj.ChannelId;
			if(num7 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
			}
			int num8 = obj.PlatformId;
			if(num8 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
			}
			// Version is field 9 in this type, so the Read overload for LogPlayerLogin must test
			// for 9, not 10, when assigning it.
			string text9 = obj.Version;
			if(text9 != null && text9.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text9, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a LogPlayerLogin the same way as the LogPlayer reader. The target is created on
		/// the first field, known numbers 1 to 9 are assigned and others are kept as extension
		/// data. Passing an existing instance merges into it.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.LogPlayerLogin Read(global::Com.Cyvenex.H1.Communication.LogPlayerLogin obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin1;
						obj = logPlayerLogin1 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin1, reader);
					}
					obj.PLId = reader.ReadInt64();
					continue;
				}
				if(num == 2)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin2;
						obj = logPlayerLogin2 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin2, reader);
					}
					obj.PId = reader.ReadInt64();
					continue;
				}
				if(num == 3)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin3;
						obj = logPlayerLogin3 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin3, reader);
					}
					// LoginTime is read as a full Int64, matching the Int64 varint written at
					// field 3.
					obj.LoginTime = reader.ReadInt64();
					continue;
				}
				if(num == 4)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin4;
						obj = logPlayerLogin4 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin4, reader);
					}
					// ReadString returns the decoded text. The null test keeps any earlier OSInfo
					// value when nothing usable came back.
					string text5 = reader.ReadString();
					if(text5 != null)
					{
						obj.OSInfo = text5;
					}
					continue;
				}
				if(num == 5)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin5;
						obj = logPlayerLogin5 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin5, reader);
					}
					string text6 = reader.ReadString();
					if(text6 != null)
					{
						obj.VersionNum = text6;
					}
					continue;
				}
				if(num == 6)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin6;
						obj = logPlayerLogin6 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin6, reader);
					}
					string text7 = reader.ReadString();
					if(text7 != null)
					{
						obj.DeviceKey = text7;
					}
					continue;
				}
				if(num == 7)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin7;
						obj = logPlayerLogin7 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin7, reader);
					}
					// ChannelId and PlatformId come back through ReadInt32. A ten-byte negative
					// varint from the writer decodes to the same negative int.
					obj.ChannelId = reader.ReadInt32();
					continue;
				}
				if(num == 8)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin8;
						obj = logPlayerLogin8 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin8, reader);
					}
					obj.PlatformId = reader.ReadInt32();
					continue;
				}
				if(num == 9)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin9;
						obj = logPlayerLogin9 = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin9, reader);
					}
					string text10 = reader.ReadString();
					if(text10 != null)
					{
						obj.Version = text10;
					}
					continue;
				}
				// Field numbers 10 and above, and any other number not listed, are stored as
				// extension data here, so the loop stays aligned on the next header.
				if (obj == null)
				{
					global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin;
					obj = logPlayerLogin = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
					global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin, reader);
				}
				reader.AppendExtensionData(obj);
			}
			// Guarantees a non-null LogPlayerLogin even for an empty stream or an empty sub-item.
			if (obj == null)
			{
				global::Com.Cyvenex.H1.Communication.LogPlayerLogin logPlayerLogin;
				obj = logPlayerLogin = new global::Com.Cyvenex.H1.Communication.LogPlayerLogin();
				global::ProtoBuf.ProtoReader.NoteObject(logPlayerLogin, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes LogPlayerRecharge as fields 1 to 12. The string OrderId sits at 2 between numeric
		/// fields, and CostMoney is the only Fixed32 value. Fields are emitted in ascending number
		/// order, and each is skipped when zero, null or empty.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.LogPlayerRecharge obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.LogPlayerRecharge))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.LogPlayerRecharge), obj.GetType());
			}
			// LPRId 0 is not written, so a reader merging into an existing object keeps that
			// object's previous LPRId.
			long num1 = obj.LPRId;
			if(num1 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			// OrderId is a string field, so an empty order id and a null one both produce no
			// bytes. Both decode to the constructor's value.
			string text2 = obj.OrderId;
			if(text2 != null && text2.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			long num3 = obj.PId;
			if(num3 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
			}
			int num4 = obj.RTId;
			if(num4 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
			// CostMoney is a 32-bit float on the wire and in the object. A value such as 19.99 is
			// carried as the nearest single-precision number, and that same value comes back on
			// read.
			float num5 = obj.CostMoney;
			if(num5 != default(float))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(num5, writer);
			}
			// GetRubyNum and GiveRubyNum are separate Int32 varints at fields 6 and 7. Either is
			// omitted when it is zero.
			int num6 = obj.GetRubyNum;
			if(num6 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
			}
			int num7 = obj.GiveRubyNum;
			if(num7 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
			}
			// RechargeState is a free string at field 8, not a number. Any text, including
			// whitespace, is written as long as its length is not zero.
			string text8 = obj.RechargeState;
			if(text8 != null && text8.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text8, writer);
			}
			long num9 = obj.RechargeTime;
			if(num9 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num9, writer);
			}
			// PlatformId is field 10 here but field 8 in LogPlayerLogin, so the two types cannot
			// share one field table.
			int num10 = obj.PlatformId;
			if(num10 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
			}
			string text11 = obj.DeviceKey;
			if(text11 != null && text11.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text11, writer);
			}
			// Version at field 12 has the tag byte 0x62 (12 shifted left three bits, plus wire
			// type 2).
			string text12 = obj.Version;
			if(text12 != null && text12.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text12, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a LogPlayerRecharge using the same lazy-creation, merge and last-wins rules as
		/// the other readers, recognising field numbers 1 to 12.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.LogPlayerRecharge Read(global::Com.Cyvenex.H1.Communication.LogPlayerRecharge obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge1;
						obj = logPlayerRecharge1 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge1, reader);
					}
					obj.LPRId = reader.ReadInt64();
					continue;
				}
				if(num == 2)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge2;
						obj = logPlayerRecharge2 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge2, reader);
					}
					// OrderId arrives as field 2 with the String wire type. A non-null result
					// replaces the current OrderId.
					string text3 = reader.ReadString();
					if(text3 != null)
					{
						obj.OrderId = text3;
					}
					continue;
				}
				if(num == 3)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge3;
						obj = logPlayerRecharge3 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge3, reader);
					}
					obj.PId = reader.ReadInt64();
					continue;
				}
				if(num == 4)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge4;
						obj = logPlayerRecharge4 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge4, reader);
					}
					obj.RTId = reader.ReadInt32();
					continue;
				}
				if(num == 5)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge5;
						obj = logPlayerRecharge5 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge5, reader);
					}
					// Reads the four-byte float for CostMoney that was written at field 5.
					obj.CostMoney = reader.ReadSingle();
					continue;
				}
				if(num == 6)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge6;
						obj = logPlayerRecharge6 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge6, reader);
					}
					obj.GetRubyNum = reader.ReadInt32();
					continue;
				}
				if(num == 7)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge7;
						obj = logPlayerRecharge7 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge7, reader);
					}
					obj.GiveRubyNum = reader.ReadInt32();
					continue;
				}
				if(num == 8)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge8;
						obj = logPlayerRecharge8 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge8, reader);
					}
					// RechargeState is kept unchanged when ReadString yields null.
					string text9 = reader.ReadString();
					if(text9 != null)
					{
						obj.RechargeState = text9;
					}
					continue;
				}
				if(num == 9)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge9;
						obj = logPlayerRecharge9 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge9, reader);
					}
					obj.RechargeTime = reader.ReadInt64();
					continue;
				}
				if(num == 10)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge10;
						obj = logPlayerRecharge10 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge10, reader);
					}
					obj.PlatformId = reader.ReadInt32();
					continue;
				}
				if(num == 11)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge11;
						obj = logPlayerRecharge11 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge11, reader);
					}
					string text12 = reader.ReadString();
					if(text12 != null)
					{
						obj.DeviceKey = text12;
					}
					continue;
				}
				if(num == 12)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge12;
						obj = logPlayerRecharge12 = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge12, reader);
					}
					string text13 = reader.ReadString();
					if(text13 != null)
					{
						obj.Version = text13;
					}
					continue;
				}
				// Unrecognised numbers such as 13 are preserved on obj through AppendExtensionData
				// and written back out by the Write overload.
				if (obj == null)
				{
					global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge;
					obj = logPlayerRecharge = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
					global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge, reader);
				}
				reader.AppendExtensionData(obj);
			}
			// An empty message still produces a fresh LogPlayerRecharge rather than null.
			if (obj == null)
			{
				global::Com.Cyvenex.H1.Communication.LogPlayerRecharge logPlayerRecharge;
				obj = logPlayerRecharge = new global::Com.Cyvenex.H1.Communication.LogPlayerRecharge();
				global::ProtoBuf.ProtoReader.NoteObject(logPlayerRecharge, reader);
			}
			return obj;
		}
		/// <summary>
		/// Writes LogPlayerThing as fields 1 to 8: Id and PId as Int64, DoWayId, GTId and GoodsId
		/// as Int32, ValNum as Fixed32, DoTime as Int64 and Version as a string. Its first three
		/// fields share numbers with LogPlayer, but from field 4 on the numbering differs.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.LogPlayerThing obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.LogPlayerThing))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.LogPlayerThing), obj.GetType());
			}
			long num1 = obj.Id;
			if(num1 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
			}
			long num2 = obj.PId;
			if(num2 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
			}
			int num3 = obj.DoWayId;
			if(num3 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			// GTId at 4 and GoodsId at 5 take the numbers that ClassId and ObjId use in LogPlayer.
			// A LogPlayer message decoded with this reader would therefore put those values in the
			// wrong properties.
			int num4 = obj.GTId;
			if(num4 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
			int num5 = obj.GoodsId;
			if(num5 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			}
			// ValNum is field 6 here with the tag byte 0x35, unlike field 7 in LogPlayer. A value
			// of -0.0 compares equal to zero and is skipped.
			float num6 = obj.ValNum;
			if(num6 != default(float))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(num6, writer);
			}
			// DoTime is field 7 in this type and is written as an Int64 varint when it is not
			// zero.
			long num7 = obj.DoTime;
			if(num7 != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(num7, writer);
			}
			string text8 = obj.Version;
			if(text8 != null && text8.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text8, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a LogPlayerThing with the shared pattern, assigning fields 1 to 8 and keeping
		/// any other number as extension data.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.LogPlayerThing Read(global::Com.Cyvenex.H1.Communication.LogPlayerThing obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing1;
						obj = logPlayerThing1 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing1, reader);
					}
					obj.Id = reader.ReadInt64();
					continue;
				}
				if(num == 2)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing2;
						obj = logPlayerThing2 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing2, reader);
					}
					obj.PId = reader.ReadInt64();
					continue;
				}
				if(num == 3)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing3;
						obj = logPlayerThing3 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing3, reader);
					}
					obj.DoWayId = reader.ReadInt32();
					continue;
				}
				if(num == 4)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing4;
						obj = logPlayerThing4 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing4, reader);
					}
					obj.GTId = reader.ReadInt32();
					continue;
				}
				if(num == 5)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing5;
						obj = logPlayerThing5 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing5, reader);
					}
					obj.GoodsId = reader.ReadInt32();
					continue;
				}
				if(num == 6)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing6;
						obj = logPlayerThing6 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing6, reader);
					}
					// ReadSingle matches the Fixed32 encoding used for ValNum at field 6.
					obj.ValNum = reader.ReadSingle();
					continue;
				}
				if(num == 7)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing7;
						obj = logPlayerThing7 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing7, reader);
					}
					obj.DoTime = reader.ReadInt64();
					continue;
				}
				if(num == 8)
				{
					if (obj == null)
					{
						global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing8;
						obj = logPlayerThing8 = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
						global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing8, reader);
					}
					// Version at field 8 replaces the current value only when the read string is
					// not null.
					string text9 = reader.ReadString();
					if(text9 != null)
					{
						obj.Version = text9;
					}
					continue;
				}
				// Anything outside 1 to 8 is stored raw so that its bytes are consumed and can be
				// written out again later.
				if (obj == null)
				{
					global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing;
					obj = logPlayerThing = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
					global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing, reader);
				}
				reader.AppendExtensionData(obj);
			}
			// Returns a new LogPlayerThing for a message without fields, so callers get an object
			// either way.
			if (obj == null)
			{
				global::Com.Cyvenex.H1.Communication.LogPlayerThing logPlayerThing;
				obj = logPlayerThing = new global::Com.Cyvenex.H1.Communication.LogPlayerThing();
				global::ProtoBuf.ProtoReader.NoteObject(logPlayerThing, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes MineralDefender as fields 1 to 8. heroIcon and playerLev are Int32 varints,
		/// playerName and fromGuild are strings, defenders and defenderFightObj are nested
		/// messages, and alreadyProductNum and myProductSpeed are Fixed32 floats.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.MineralDefender obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Com.Cyvenex.H1.Communication.MineralDefender))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.MineralDefender), obj.GetType());
			}
			int num1 = obj.heroIcon;
			if(num1 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
			}
			int num2 = obj.playerLev;
			if(num2 != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			// playerName and fromGuild follow the string rule: null or empty text is left out
			// entirely.
			string text3 = obj.playerName;
			if(text3 != null && text3.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text3, writer);
			}
			string text4 = obj.fromGuild;
			if(text4 != null && text4.Length != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text4, writer);
			}
			// A null defenders reference writes nothing for field 5. A non-null but empty instance
			// is still written, as the tag 0x2A plus a zero length, so the reader sees an empty
			// sub-message instead of an absent one.
			global::Com.Cyvenex.H1.Communication.InstPlayerLookDefender instPlayerLookDefender = obj.defenders;
			if (instPlayerLookDefender != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				// StartSubItem opens a length-prefixed block for the nested message and returns a
				// token that must be passed to the matching EndSubItem. That call closes the block
				// and fixes the length, so calls must pair in this order even when nested.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instPlayerLookDefender, writer);
				// Overload resolution picks the Write method for InstPlayerLookDefender in this
				// class. Its fields are written inside the block opened just above, with its own
				// exact-type check.
				global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instPlayerLookDefender, writer);
				// Closing the token here completes field 5 before field 6 starts. Writing anything
				// between Start and End other than the nested fields would end up inside the
				// sub-message.
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// defenderFightObj is field 6, tag 0x32, encoded through the PlayerFightingObj Write
			// overload within its own sub-item block.
			global::Com.Cyvenex.H1.Communication.PlayerFightingObj playerFightingObj = obj.defenderFightObj;
			if (playerFightingObj != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerFightingObj, writer);
				global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(playerFightingObj, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// alreadyProductNum and myProductSpeed are 32-bit floats at fields 7 and 8. Each is
			// skipped when it equals zero, including negative zero.
			float num7 = obj.alreadyProductNum;
			if(num7 != default(float))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(num7, writer);
			}
			float num8 = obj.myProductSpeed;
			if(num8 != default(float))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(num8, writer);
			}
			// Appends unknown fields stored on this MineralDefender after field 8, as with the log
			// types.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
