/*
 * Encodes and decodes a set of dictionary record types to and from the protocol buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each Write method rejects subclasses,
 * emits only fields holding non-default values in ascending field-number order, and then re-emits
 * any unknown fields that a Read kept. Each Read method loops over field headers until the reader
 * reports the end of the message, creates the target object only when it is first needed, and
 * routes unknown field numbers into the object's extension data. Fields absent from the stream
 * keep the value the target object already held.
 */
namespace Com.Cyvenex.H1.Communication{
	public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel 
	{
		/// <summary>
		/// Decodes one DictUnionManager message. When value is null a new instance is created;
		/// otherwise fields are merged into the object passed in, so fields missing from the stream
		/// keep their existing values. Field 1 is UMId as a varint int32, and fields 2 and 3 are
		/// ManagerName and StaticName as length-prefixed strings.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictUnionManager Read(global::Com.Cyvenex.H1.Communication.DictUnionManager value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			// ReadFieldHeader yields the next field number and returns zero at the end of the
			// message, which ends the loop. Fields may arrive in any order and a number may
			// repeat; for these scalar fields the last occurrence wins.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					// The object is created lazily inside each branch, so a caller-supplied
					// instance is reused and a new one is built only when a field, or the end of
					// the message, needs it.
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionManager created;
						// NoteObject registers the new instance with the reader before any of its
						// fields are set, which the reader's object-reference tracking relies on.
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionManager(), source);
						value = created;
					}
					// Example: after the tag byte 0x08 (field 1, varint), the bytes 0x96 0x01
					// decode to 150, which becomes UMId.
					number = source.ReadInt32();
					value.UMId = number;
					continue;
				}
				// text is declared once and shared by both string branches; each branch assigns it
				// before reading it.
				string text;
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionManager created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionManager(), source);
						value = created;
					}
					text = source.ReadString();
					// The null check only guards the assignment; a zero-length field still comes
					// back as an empty string and is assigned.
					if (text != null) {
						value.ManagerName = text;
					}
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionManager created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionManager(), source);
						value = created;
					}
					text = source.ReadString();
					if (text != null) {
						value.StaticName = text;
					}
					continue;
				}
				// Any field number other than 1 to 3 reaches here, and the object must exist
				// before extension data can be attached to it.
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictUnionManager created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionManager(), source);
					value = created;
				}
				// The unrecognised field is kept in the object's extension store rather than
				// discarded, so the matching Write can emit it again and a read-then-write pass
				// keeps fields this code does not know.
				source.AppendExtensionData(value);
			}
			// A message with no fields at all still produces a fresh registered instance, so this
			// method never returns null.
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictUnionManager created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionManager(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes a DictUnionRole with URId as varint field 1, and RoleName and StaticName as
		/// string fields 2 and 3. An object whose URId is 0 and whose strings are null or empty
		/// encodes to nothing beyond its stored extension data.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictUnionRole value, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted, and a derived instance makes ThrowUnexpectedSubtype
			// throw, since this encoding carries no marker that could say which subtype was
			// written.
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUnionRole);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUnionRole), value.GetType());
			}
			int uRId = value.URId;
			// Zero is the protocol buffers default for int32 and is omitted. On reading, a missing
			// field 1 leaves URId unchanged rather than resetting it to 0.
			bool hasURId = uRId != 0;
			if (hasURId)
			{
				// The tag byte is (1 << 3) | 0 = 0x08, and a URId of 300 then follows as 0xAC
				// 0x02. A negative URId is sign-extended and takes ten bytes under the standard
				// int32 varint encoding.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uRId, dest);
			}
			string roleName = value.RoleName;
			bool hasRoleName = roleName != null;
			if (hasRoleName)
			{
				// An empty string is treated like null and is not written. Because the reader
				// assigns only when a field arrives, an empty RoleName comes back as whatever the
				// target object already held.
				bool roleNameNotEmpty = roleName != "";
				if (roleNameNotEmpty)
				{
					// The tag byte is (2 << 3) | 2 = 0x12, followed by the UTF-8 byte length as a
					// varint and then the bytes.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(roleName, dest);
				}
			}
			string staticName = value.StaticName;
			bool hasStaticName = staticName != null;
			if (hasStaticName)
			{
				bool staticNameNotEmpty = staticName != "";
				if (staticNameNotEmpty)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(staticName, dest);
				}
			}
			// Written last, so unknown fields captured by the Read method follow the known ones.
			// They are emitted even when every known field was skipped.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Mirrors the DictUnionRole Write: field 1 sets URId, 2 sets RoleName and 3 sets
		/// StaticName, with the same lazy creation, merging into an existing value and extension
		/// capture for other field numbers.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictUnionRole Read(global::Com.Cyvenex.H1.Communication.DictUnionRole value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionRole created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRole(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.URId = number;
					continue;
				}
				string text;
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionRole created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRole(), source);
						value = created;
					}
					text = source.ReadString();
					if (text != null) {
						value.RoleName = text;
					}
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionRole created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRole(), source);
						value = created;
					}
					text = source.ReadString();
					if (text != null) {
						value.StaticName = text;
					}
					continue;
				}
				// Unknown fields also force creation, so a message holding only unrecognised
				// fields still yields an instance that carries them.
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictUnionRole created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRole(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictUnionRole created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRole(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes a DictUnionRoleManager holding three int32 values, URMId, URId and UMId, as
		/// varint fields 1, 2 and 3, each skipped when 0. With URMId 0, URId 5 and UMId 7 the
		/// output is 0x10 0x05 0x18 0x07, with field 1 absent.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictUnionRoleManager value, global::ProtoBuf.ProtoWriter dest)
		{
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUnionRoleManager);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUnionRoleManager), value.GetType());
			}
			int uRMId = value.URMId;
			bool hasURMId = uRMId != 0;
			if (hasURMId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uRMId, dest);
			}
			int uRId = value.URId;
			bool hasURId = uRId != 0;
			if (hasURId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uRId, dest);
			}
			int uMId = value.UMId;
			bool hasUMId = uMId != 0;
			if (hasUMId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uMId, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes the three int32 fields of DictUnionRoleManager. No null guard is needed because
		/// only integers are involved, and each recognised field overwrites the previous value.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictUnionRoleManager Read(global::Com.Cyvenex.H1.Communication.DictUnionRoleManager value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionRoleManager created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRoleManager(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.URMId = number;
					continue;
				}
				// Field 2 is stored as read; no relation between URId and any other record is
				// checked here, and any int32 is accepted.
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionRoleManager created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRoleManager(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.URId = number;
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionRoleManager created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRoleManager(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.UMId = number;
					continue;
				}
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictUnionRoleManager created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRoleManager(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictUnionRoleManager created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionRoleManager(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes DictUnionWorship with the same shape as DictUnionRole: UWId as varint field 1,
		/// and WorshipName and StaticName as string fields 2 and 3, followed by any kept extension
		/// data.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictUnionWorship value, global::ProtoBuf.ProtoWriter dest)
		{
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUnionWorship);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUnionWorship), value.GetType());
			}
			int uWId = value.UWId;
			bool hasUWId = uWId != 0;
			if (hasUWId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uWId, dest);
			}
			string worshipName = value.WorshipName;
			bool hasWorshipName = worshipName != null;
			if (hasWorshipName)
			{
				bool worshipNameNotEmpty = worshipName != "";
				if (worshipNameNotEmpty)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(worshipName, dest);
				}
			}
			string staticName = value.StaticName;
			bool hasStaticName = staticName != null;
			if (hasStaticName)
			{
				bool staticNameNotEmpty = staticName != "";
				if (staticNameNotEmpty)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(staticName, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes DictUnionWorship, assigning field 1 to UWId, 2 to WorshipName and 3 to
		/// StaticName. Unknown numbers go to extension data, and an empty stream with a null value
		/// yields a new instance.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictUnionWorship Read(global::Com.Cyvenex.H1.Communication.DictUnionWorship value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorship created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorship(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.UWId = number;
					continue;
				}
				string text;
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorship created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorship(), source);
						value = created;
					}
					text = source.ReadString();
					if (text != null) {
						value.WorshipName = text;
					}
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorship created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorship(), source);
						value = created;
					}
					text = source.ReadString();
					if (text != null) {
						value.StaticName = text;
					}
					continue;
				}
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictUnionWorship created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorship(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictUnionWorship created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorship(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes DictUnionWorshipNeed with seven fields: varint int32 for UWNId (1), UWId (2),
		/// ClassId (4), ObjId (5) and PropId (6), a string for Type (3), and a 32-bit float for
		/// ValNum (7). Fields are written in ascending number order, which the Read method does not
		/// depend on.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed value, global::ProtoBuf.ProtoWriter dest)
		{
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed), value.GetType());
			}
			int uWNId = value.UWNId;
			bool hasUWNId = uWNId != 0;
			if (hasUWNId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uWNId, dest);
			}
			int uWId = value.UWId;
			bool hasUWId = uWId != 0;
			if (hasUWId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uWId, dest);
			}
			string type = value.Type;
			bool hasType = type != null;
			if (hasType)
			{
				bool typeNotEmpty = type != "";
				if (typeNotEmpty)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(type, dest);
				}
			}
			int classId = value.ClassId;
			bool hasClassId = classId != 0;
			if (hasClassId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(classId, dest);
			}
			int objId = value.ObjId;
			bool hasObjId = objId != 0;
			if (hasObjId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
			}
			int propId = value.PropId;
			bool hasPropId = propId != 0;
			if (hasPropId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(propId, dest);
			}
			float valNum = value.ValNum;
			// Float equality is used, so both 0f and -0f are skipped and a -0f ValNum reads back
			// as the target's existing value. NaN is unequal to 0f and is therefore written.
			bool hasValNum = valNum != 0f;
			if (hasValNum)
			{
				// Fixed32 means four little-endian bytes with no varint compression. The tag is (7
				// << 3) | 5 = 0x3D, so a ValNum of 1.5f encodes as 0x3D 0x00 0x00 0xC0 0x3F.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(valNum, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes the seven DictUnionWorshipNeed fields into a new or given instance. Field 3 uses
		/// its own type local and field 7 its own valNum local instead of the shared number.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed Read(global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.UWNId = number;
					continue;
				}
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.UWId = number;
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
						value = created;
					}
					string type = source.ReadString();
					// Same guard as the other string fields: a zero-length field still sets Type
					// to the empty string.
					if (type != null) {
						value.Type = type;
					}
					continue;
				}
				if (field == 4) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ClassId = number;
					continue;
				}
				if (field == 5) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ObjId = number;
					continue;
				}
				if (field == 6) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.PropId = number;
					continue;
				}
				if (field == 7) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
						value = created;
					}
					// ReadSingle reads the four Fixed32 bytes back into a float, so a ValNum
					// written by WriteSingle comes back unchanged.
					float valNum = source.ReadSingle();
					value.ValNum = valNum;
					continue;
				}
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUnionWorshipNeed(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes DictUserGuide with UGId (field 1) and OrderNum (field 4) as varint int32, and
		/// Name (2) and Type (3) as strings. Each is omitted when it is 0, null or empty.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictUserGuide value, global::ProtoBuf.ProtoWriter dest)
		{
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUserGuide);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUserGuide), value.GetType());
			}
			int uGId = value.UGId;
			bool hasUGId = uGId != 0;
			if (hasUGId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uGId, dest);
			}
			string name = value.Name;
			bool hasName = name != null;
			if (hasName)
			{
				bool nameNotEmpty = name != "";
				if (nameNotEmpty)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(name, dest);
				}
			}
			string type = value.Type;
			bool hasType = type != null;
			if (hasType)
			{
				bool typeNotEmpty = type != "";
				if (typeNotEmpty)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(type, dest);
				}
			}
			// An OrderNum of 0 looks the same on the wire as an absent one, so sending 0 cannot
			// overwrite a non-zero OrderNum in an object passed into Read.
			int orderNum = value.OrderNum;
			bool hasOrderNum = orderNum != 0;
			if (hasOrderNum)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(orderNum, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes DictUserGuide fields 1 to 4 into UGId, Name, Type and OrderNum; other field
		/// numbers are kept as extension data.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictUserGuide Read(global::Com.Cyvenex.H1.Communication.DictUserGuide value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuide created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuide(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.UGId = number;
					continue;
				}
				string text;
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuide created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuide(), source);
						value = created;
					}
					text = source.ReadString();
					if (text != null) {
						value.Name = text;
					}
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuide created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuide(), source);
						value = created;
					}
					text = source.ReadString();
					if (text != null) {
						value.Type = text;
					}
					continue;
				}
				if (field == 4) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuide created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuide(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.OrderNum = number;
					continue;
				}
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictUserGuide created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuide(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictUserGuide created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuide(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes DictUserGuideLimit with UGLId, UGId, ClassId, ObjId and PropId as int32 varints
		/// in fields 1 to 5, and float ValNum as Fixed32 field 6. Unlike DictUnionWorshipNeed it
		/// has no Type string, so ClassId, ObjId, PropId and ValNum each sit one field number
		/// lower.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictUserGuideLimit value, global::ProtoBuf.ProtoWriter dest)
		{
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictUserGuideLimit);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictUserGuideLimit), value.GetType());
			}
			int uGLId = value.UGLId;
			bool hasUGLId = uGLId != 0;
			if (hasUGLId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uGLId, dest);
			}
			int uGId = value.UGId;
			bool hasUGId = uGId != 0;
			if (hasUGId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(uGId, dest);
			}
			int classId = value.ClassId;
			bool hasClassId = classId != 0;
			if (hasClassId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(classId, dest);
			}
			int objId = value.ObjId;
			bool hasObjId = objId != 0;
			if (hasObjId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
			}
			int propId = value.PropId;
			bool hasPropId = propId != 0;
			if (hasPropId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(propId, dest);
			}
			float valNum = value.ValNum;
			bool hasValNum = valNum != 0f;
			if (hasValNum)
			{
				// The tag byte is (6 << 3) | 5 = 0x35, and a ValNum of 0.5f follows as 0x00 0x00
				// 0x00 0x3F.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(valNum, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes DictUserGuideLimit. Field 6 is read with ReadSingle to match the Fixed32
		/// encoding used by the Write method.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictUserGuideLimit Read(global::Com.Cyvenex.H1.Communication.DictUserGuideLimit value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.UGLId = number;
					continue;
				}
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.UGId = number;
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ClassId = number;
					continue;
				}
				if (field == 4) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ObjId = number;
					continue;
				}
				if (field == 5) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.PropId = number;
					continue;
				}
				if (field == 6) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
						value = created;
					}
					float valNum = source.ReadSingle();
					value.ValNum = valNum;
					continue;
				}
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictUserGuideLimit created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictUserGuideLimit(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes DictVIPAuth with VAId, VLId, ClassId, ObjId, PropId and ValNum as varint int32
		/// fields 1 to 6, then ValType as string field 7. Here ValNum is an integer and travels as
		/// a varint, unlike the float ValNum of the Guide and Worship types.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictVIPAuth value, global::ProtoBuf.ProtoWriter dest)
		{
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictVIPAuth);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictVIPAuth), value.GetType());
			}
			int vAId = value.VAId;
			bool hasVAId = vAId != 0;
			if (hasVAId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(vAId, dest);
			}
			int vLId = value.VLId;
			bool hasVLId = vLId != 0;
			if (hasVLId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(vLId, dest);
			}
			int classId = value.ClassId;
			bool hasClassId = classId != 0;
			if (hasClassId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(classId, dest);
			}
			int objId = value.ObjId;
			bool hasObjId = objId != 0;
			if (hasObjId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
			}
			int propId = value.PropId;
			bool hasPropId = propId != 0;
			if (hasPropId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(propId, dest);
			}
			// Example: a ValNum of 3 encodes as 0x30 0x03, and a ValNum of 0 is not written at
			// all.
			int valNum = value.ValNum;
			bool hasValNum = valNum != 0;
			if (hasValNum)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(valNum, dest);
			}
			string valType = value.ValType;
			bool hasValType = valType != null;
			if (hasValType)
			{
				bool valTypeNotEmpty = valType != "";
				if (valTypeNotEmpty)
				{
					// The tag byte is (7 << 3) | 2 = 0x3A, followed by the length and the UTF-8
					// bytes of ValType.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(valType, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes DictVIPAuth. Field 6 is read with ReadInt32 and field 7 with ReadString,
		/// matching the wire types chosen by the Write method.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictVIPAuth Read(global::Com.Cyvenex.H1.Communication.DictVIPAuth value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.VAId = number;
					continue;
				}
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.VLId = number;
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ClassId = number;
					continue;
				}
				if (field == 4) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ObjId = number;
					continue;
				}
				if (field == 5) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.PropId = number;
					continue;
				}
				if (field == 6) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ValNum = number;
					continue;
				}
				if (field == 7) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
						value = created;
					}
					string valType = source.ReadString();
					if (valType != null) {
						value.ValType = valType;
					}
					continue;
				}
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictVIPAuth created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPAuth(), source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Encodes DictVIPFuncDesc with VFDId and VLId as varint fields 1 and 2, FuncDesc as string
		/// field 3, and ViewNum as varint field 4.
		/// </summary>
		private static void Write(global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc value, global::ProtoBuf.ProtoWriter dest)
		{
			bool isSubtype = value.GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc);
			if (isSubtype)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc), value.GetType());
			}
			int vFDId = value.VFDId;
			bool hasVFDId = vFDId != 0;
			if (hasVFDId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(vFDId, dest);
			}
			int vLId = value.VLId;
			bool hasVLId = vLId != 0;
			if (hasVLId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(vLId, dest);
			}
			string funcDesc = value.FuncDesc;
			bool hasFuncDesc = funcDesc != null;
			if (hasFuncDesc)
			{
				bool funcDescNotEmpty = funcDesc != "";
				if (funcDescNotEmpty)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(funcDesc, dest);
				}
			}
			// ViewNum is numbered after a string field; the write order follows field numbers, not
			// the kinds of value.
			int viewNum = value.ViewNum;
			bool hasViewNum = viewNum != 0;
			if (hasViewNum)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(viewNum, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Decodes DictVIPFuncDesc fields 1 to 4. Like the other Read methods, it updates and
		/// returns the passed-in object when one is given.
		/// </summary>
		private static global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc Read(global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int number;
				if (field == 1) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.VFDId = number;
					continue;
				}
				if (field == 2) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.VLId = number;
					continue;
				}
				if (field == 3) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc(), source);
						value = created;
					}
					string funcDesc = source.ReadString();
					if (funcDesc != null) {
						value.FuncDesc = funcDesc;
					}
					continue;
				}
				if (field == 4) {
					if (value == null) {
						global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc(), source);
						value = created;
					}
					number = source.ReadInt32();
					value.ViewNum = number;
					continue;
				}
				if (value == null) {
					global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc created;
					global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc(), source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			// Reached when the stream held no fields and no object was passed in; the result is a
			// new DictVIPFuncDesc registered with the reader.
			if (value == null) {
				global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc created;
				global::ProtoBuf.ProtoReader.NoteObject(created = new global::Com.Cyvenex.H1.Communication.DictVIPFuncDesc(), source);
				value = created;
			}
			return value;
		}
	}
}
