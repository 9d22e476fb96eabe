/*
 * Converts several dictionary record types to and from the protobuf wire format using the ProtoBuf
 * reader and writer, as static Write and Read overloads on the partial CommunicationSerializer
 * model. Each Write checks that the object is exactly the expected type, then emits the object's
 * members in field-number order. It skips integers equal to 0 and strings that are null or empty,
 * and ends with any extension data the object holds. Each Read loops over field headers until the
 * reader reports no more, creates and registers the object when it is first needed, assigns each
 * known field by its number and keeps unknown fields as extension data. A type's Write and Read
 * must use the same field numbers, since that number is the only link between a member and its
 * bytes.
 */
using System;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : TypeModel
	{
		/// <summary>
		/// Fills obj from the reader, or builds a new DictMineralEnemy if obj is null. Fields 1 to
		/// 6 are all read as 32-bit integers. A field number seen more than once keeps the last
		/// value read, so a stream that sends field 3 as 2 and then as 7 leaves MNNum at 7.
		/// </summary>
		private static DictMineralEnemy Read(DictMineralEnemy obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the current message, which ends the loop,
			// and the switch runs once for each header read.
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					// The null check means only the first field to arrive builds the object, and
					// NoteObject registers that instance with the reader before any of its fields
					// are assigned.
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
					int tmp = reader.ReadInt32();
					obj.MEId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
					int tmp = reader.ReadInt32();
					obj.MId = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
					int tmp = reader.ReadInt32();
					obj.MNNum = tmp;
					break;
				}
				case 4: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
					int tmp = reader.ReadInt32();
					obj.CId = tmp;
					break;
				}
				case 5: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
					int tmp = reader.ReadInt32();
					obj.PMinLev = tmp;
					break;
				}
				case 6: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
					int tmp = reader.ReadInt32();
					obj.PMaxLev = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
					// Field numbers with no case are kept on obj as extension data instead of
					// being dropped. The cast needs the type to implement IExtensible and throws
					// at run time if it does not.
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			// An empty message ends the loop before any case runs, so this line still returns a
			// fresh, registered instance rather than null.
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictMineralEnemy(), reader);}
			return obj;
		}
		/// <summary>
		/// For example, with MId 5 and every other member 0 or empty, this writes only the header
		/// byte 8 (field 1 shifted left three bits, plus Variant wire type 0) and the value byte 5,
		/// followed by any extension data.
		/// </summary>
		private static void Write(DictModule obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is written, and an instance of any subclass goes to
			// ThrowUnexpectedSubtype before any bytes are emitted.
			if (obj.GetType() != typeof(DictModule)) {ThrowUnexpectedSubtype(typeof(DictModule), obj.GetType());}
			int tmp;
			tmp = (int)obj.MId;
			// A 0 is left out entirely, so the reader never sees field 1 and leaves MId at the new
			// instance's default. Negative values are still written, and as a protobuf int32
			// Variant each one takes ten bytes.
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			string tmpStr;
			tmpStr = (string)obj.Name;
			// Null and empty strings are both skipped. For a written Name, the String header for
			// field 2 is byte 18 (2 shifted left three bits, plus wire type 2), followed by the
			// length and then the UTF-8 bytes.
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			tmp = (int)obj.ShowPLId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.OpenPLId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.ShowVLId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.OpenVLId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			// StaticName is field 7 because of its number, not because it is written last; Read
			// matches on numbers, not on the order members appear.
			tmpStr = (string)obj.StaticName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			// Unknown fields kept by Read are written back after the known ones, so data under
			// field numbers not listed here survives a read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// The case numbers match Write: 1 is MId, 2 is Name, 3 to 6 are ShowPLId, OpenPLId,
		/// ShowVLId and OpenVLId, and 7 is StaticName.
		/// </summary>
		private static DictModule Read(DictModule obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					int tmp = reader.ReadInt32();
					obj.MId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					string tmp = reader.ReadString();
					// A null from ReadString leaves the current Name unchanged when an existing
					// obj was passed in, while an empty string is assigned.
					if(tmp != null) obj.Name = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					int tmp = reader.ReadInt32();
					obj.ShowPLId = tmp;
					break;
				}
				case 4: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					int tmp = reader.ReadInt32();
					obj.OpenPLId = tmp;
					break;
				}
				case 5: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					int tmp = reader.ReadInt32();
					obj.ShowVLId = tmp;
					break;
				}
				case 6: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					int tmp = reader.ReadInt32();
					obj.OpenVLId = tmp;
					break;
				}
				case 7: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.StaticName = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			// Returns a new, registered DictModule when the message holds no fields at all.
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModule(), reader);}
			return obj;
		}
		/// <summary>
		/// Writes fields 1 to 5 in order. Time and KillTimeCostRuby follow the same zero rule as
		/// MCId, so a record with Time 30 and KillTimeCostRuby 0 carries field 3 but no field 4.
		/// </summary>
		private static void Write(DictModuleCooling obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(DictModuleCooling)) {ThrowUnexpectedSubtype(typeof(DictModuleCooling), obj.GetType());}
			int tmp;
			tmp = (int)obj.MCId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			string tmpStr;
			tmpStr = (string)obj.Name;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			tmp = (int)obj.Time;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.KillTimeCostRuby;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmpStr = (string)obj.StaticName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads back the five fields that Write emits. Because Write drops 0 and empty values, a
		/// round-tripped record gets the defaults of a new DictModuleCooling for those members.
		/// </summary>
		private static DictModuleCooling Read(DictModuleCooling obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModuleCooling(), reader);}
					int tmp = reader.ReadInt32();
					obj.MCId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModuleCooling(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.Name = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModuleCooling(), reader);}
					int tmp = reader.ReadInt32();
					obj.Time = tmp;
					break;
				}
				case 4: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModuleCooling(), reader);}
					int tmp = reader.ReadInt32();
					obj.KillTimeCostRuby = tmp;
					break;
				}
				case 5: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModuleCooling(), reader);}
					string tmp = reader.ReadString();
					// As with Name, a null string keeps the existing StaticName value.
					if(tmp != null) obj.StaticName = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModuleCooling(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictModuleCooling(), reader);}
			return obj;
		}
		/// <summary>
		/// Only field 1 is an integer; Name and NpcDesc are strings with the null-or-empty skip. So
		/// a record holding only NIId 12 encodes as the two bytes 8 and 12, plus any extension
		/// data.
		/// </summary>
		private static void Write(DictNPCInfo obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(DictNPCInfo)) {ThrowUnexpectedSubtype(typeof(DictNPCInfo), obj.GetType());}
			int tmp;
			tmp = (int)obj.NIId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			string tmpStr;
			tmpStr = (string)obj.Name;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			tmpStr = (string)obj.NpcDesc;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Returns obj with only the fields present on the wire assigned. Name and NpcDesc are not
		/// changed by a null string from the reader.
		/// </summary>
		private static DictNPCInfo Read(DictNPCInfo obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictNPCInfo(), reader);}
					int tmp = reader.ReadInt32();
					obj.NIId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictNPCInfo(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.Name = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictNPCInfo(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.NpcDesc = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictNPCInfo(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictNPCInfo(), reader);}
			return obj;
		}
		/// <summary>
		/// All seven members are integers written as Variant fields 1 to 7. For example, LevNum 300
		/// is written as header 16 followed by the bytes 172 and 2, because a varint carries seven
		/// bits per byte with the high bit marking that more bytes follow.
		/// </summary>
		private static void Write(DictPlayerLevel obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(DictPlayerLevel)) {ThrowUnexpectedSubtype(typeof(DictPlayerLevel), obj.GetType());}
			int tmp;
			tmp = (int)obj.PLId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.LevNum;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.HeroLevLimit;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.LevUpExp;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.Power;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.GoldFingerNum;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.AddPower;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Cases run in the order fields arrive on the wire, not in the order 1 to 7. A stream that
		/// sends field 7 first fills AddPower first, and each case is independent of the others.
		/// </summary>
		private static DictPlayerLevel Read(DictPlayerLevel obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					int tmp = reader.ReadInt32();
					obj.PLId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					int tmp = reader.ReadInt32();
					obj.LevNum = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					int tmp = reader.ReadInt32();
					obj.HeroLevLimit = tmp;
					break;
				}
				case 4: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					int tmp = reader.ReadInt32();
					obj.LevUpExp = tmp;
					break;
				}
				case 5: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					int tmp = reader.ReadInt32();
					obj.Power = tmp;
					break;
				}
				case 6: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					int tmp = reader.ReadInt32();
					obj.GoldFingerNum = tmp;
					break;
				}
				case 7: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					int tmp = reader.ReadInt32();
					obj.AddPower = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictPlayerLevel(), reader);}
			return obj;
		}
		/// <summary>
		/// Writes one integer and two strings: PCId as field 1, PCName as field 2 and StaticName as
		/// field 3. DictProjectileTrajectory and DictProp use the same layout.
		/// </summary>
		private static void Write(DictProjectileCollide obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(DictProjectileCollide)) {ThrowUnexpectedSubtype(typeof(DictProjectileCollide), obj.GetType());}
			int tmp;
			tmp = (int)obj.PCId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			string tmpStr;
			tmpStr = (string)obj.PCName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			tmpStr = (string)obj.StaticName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads PCId, PCName and StaticName by number, and sends any other field number to
		/// extension data on the instance.
		/// </summary>
		private static DictProjectileCollide Read(DictProjectileCollide obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileCollide(), reader);}
					int tmp = reader.ReadInt32();
					obj.PCId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileCollide(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.PCName = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileCollide(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.StaticName = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileCollide(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileCollide(), reader);}
			return obj;
		}
		/// <summary>
		/// Uses the same three-field layout as DictProjectileCollide, with PTId and PTName in
		/// fields 1 and 2. The two types differ only in member names, so their encoded bytes cannot
		/// tell them apart.
		/// </summary>
		private static void Write(DictProjectileTrajectory obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(DictProjectileTrajectory)) {ThrowUnexpectedSubtype(typeof(DictProjectileTrajectory), obj.GetType());}
			int tmp;
			tmp = (int)obj.PTId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			string tmpStr;
			tmpStr = (string)obj.PTName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			tmpStr = (string)obj.StaticName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Field numbers 4 and above land in the default case as extension data, and the matching
		/// Write appends them again.
		/// </summary>
		private static DictProjectileTrajectory Read(DictProjectileTrajectory obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileTrajectory(), reader);}
					int tmp = reader.ReadInt32();
					obj.PTId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileTrajectory(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.PTName = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileTrajectory(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.StaticName = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileTrajectory(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProjectileTrajectory(), reader);}
			return obj;
		}
		/// <summary>
		/// A record with PropId 0 and empty or null names writes nothing except extension data.
		/// Without extension data this gives a zero-length message, which Read turns back into a
		/// default DictProp.
		/// </summary>
		private static void Write(DictProp obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(DictProp)) {ThrowUnexpectedSubtype(typeof(DictProp), obj.GetType());}
			int tmp;
			tmp = (int)obj.PropId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			string tmpStr;
			tmpStr = (string)obj.PropName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			tmpStr = (string)obj.StaticName;
			if(tmpStr != null && tmpStr != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(tmpStr, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Follows the same lazy-create pattern as the other Read overloads. Passing an existing
		/// DictProp updates it in place, and only the fields present in the message are changed.
		/// </summary>
		private static DictProp Read(DictProp obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProp(), reader);}
					int tmp = reader.ReadInt32();
					obj.PropId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProp(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.PropName = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProp(), reader);}
					string tmp = reader.ReadString();
					if(tmp != null) obj.StaticName = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProp(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictProp(), reader);}
			return obj;
		}
		/// <summary>
		/// Writes four integers as fields 1 to 4. A hero with RHId 1, BattlePos 0, Star 3 and
		/// HeroId 0 writes only fields 1 and 3, as the bytes 8, 1, 24, 3.
		/// </summary>
		private static void Write(DictRandomHero obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(DictRandomHero)) {ThrowUnexpectedSubtype(typeof(DictRandomHero), obj.GetType());}
			int tmp;
			tmp = (int)obj.RHId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.BattlePos;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.Star;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			tmp = (int)obj.HeroId;
			if(tmp != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads the four integers back. When BattlePos or HeroId is absent from the wire, it keeps
		/// the default of the new DictRandomHero, or its current value if obj was passed in.
		/// </summary>
		private static DictRandomHero Read(DictRandomHero obj, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictRandomHero(), reader);}
					int tmp = reader.ReadInt32();
					obj.RHId = tmp;
					break;
				}
				case 2: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictRandomHero(), reader);}
					int tmp = reader.ReadInt32();
					obj.BattlePos = tmp;
					break;
				}
				case 3: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictRandomHero(), reader);}
					int tmp = reader.ReadInt32();
					obj.Star = tmp;
					break;
				}
				case 4: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictRandomHero(), reader);}
					int tmp = reader.ReadInt32();
					obj.HeroId = tmp;
					break;
				}
				default: {
					if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictRandomHero(), reader);}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					break;
				}
			}
			// Returns a default DictRandomHero when the message is empty, so this overload does
			// not return null.
			if (obj == null) {ProtoBuf.ProtoReader.NoteObject(obj = new DictRandomHero(), reader);}
			return obj;
		}
	}
}
