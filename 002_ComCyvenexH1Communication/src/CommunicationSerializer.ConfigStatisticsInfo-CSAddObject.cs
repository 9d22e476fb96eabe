/*
 * Converts the seven message types ConfigStatisticsInfo, ConfigZone, ConfigZoneDb,
 * ConfigZoneMemcached, CopyDropItem, CSAddExpToHero and CSAddObject to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each type has a Write overload and a
 * Read overload. Write emits the known fields in ascending field number, skips zero, false, null
 * and empty values, and then re-emits any unknown fields kept from an earlier read. Read loops
 * over field headers, creates the object the first time it needs one, assigns each recognised
 * field and stores unrecognised ones as extension data. The two overloads of a type must use the
 * same field numbers and wire types, so a change to one needs the same change to the other.
 * CSAddExpToHero nests AddExpToHeroItem messages as length-delimited sub-items and calls that
 * type's Read and Write overloads for each element.
 */
namespace Com.Cyvenex.H1.Communication {
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {

      /// <summary>
      /// Writes a ConfigStatisticsInfo as up to eight tagged fields, followed by its extension
      /// data. obj must not be null, because GetType is called on it before anything else. Field
      /// numbers 1 to 8 here have to match the cases in the Read overload below, or values will
      /// come back in the wrong properties or land in extension data.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo obj, global::ProtoBuf.ProtoWriter writer) {
        // The check compares exact types rather than using is, so an instance of a derived class
        // is rejected too. Only this type's own fields are known here, so any extra state on a
        // subclass would not be written.
        if (((object) obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo), ((object) obj).GetType());
        }

        // Worked example: SIId = 150 gives the tag byte (1 << 3) | 0 = 0x08 for field 1 with
        // varint wire type, then the varint 96 01, so the three bytes 08 96 01.
        int _SIId = obj.SIId;
        // A zero is never written. When the field is missing on read, the property keeps the value
        // the freshly constructed object starts with, so zero comes back only if that starting
        // value is zero.
        if(_SIId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          // Int32 values go out as plain varints, not zigzag. Under protobuf's int32 rules a
          // negative number is sign-extended to 64 bits and takes ten bytes, while small positive
          // numbers take one or two.
          global::ProtoBuf.ProtoWriter.WriteInt32(_SIId, writer);
        } else {
        }

        string _DateStr = obj.DateStr;
        // Null and the empty string both produce no output, so the reader cannot tell them apart.
        // Either one comes back as whatever DateStr holds on the object being filled.
        if(_DateStr == null) {
        } else if (_DateStr != "") {
          // WireType.String means length-delimited. For field 2 the tag byte is (2 << 3) | 2 =
          // 0x12, followed by the UTF-8 byte length and then the bytes, so "ab" encodes as 12 02
          // 61 62.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_DateStr, writer);
        } else {
        }

        // The field numbers here (ChannelId 3, PlatformId 4, ZoneId 5, Type 6) belong to this
        // message only. The same property names carry different numbers in the other message types
        // in this document.
        int _ChannelId = obj.ChannelId;
        if(_ChannelId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ChannelId, writer);
        } else {
        }

        int _PlatformId = obj.PlatformId;
        if(_PlatformId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_PlatformId, writer);
        } else {
        }

        int _ZoneId = obj.ZoneId;
        if(_ZoneId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ZoneId, writer);
        } else {
        }

        int _Type = obj.Type;
        if(_Type != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_Type, writer);
        } else {
        }

        // Info and Version follow the same rule as DateStr: a null or empty value writes nothing,
        // and a non-empty value becomes one length-delimited field.
        string _Info = obj.Info;
        if(_Info == null) {
        } else if (_Info != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_Info, writer);
        } else {
        }

        string _Version = obj.Version;
        if(_Version == null) {
        } else if (_Version != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_Version, writer);
        } else {
        }

        // This emits the fields that the Read overload's default branch stored, so field numbers
        // this code does not know survive a read-then-write round trip. They go out after the
        // known fields. The cast requires ConfigStatisticsInfo to implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
      }
      /// <summary>
      /// Fills obj if one is passed in, otherwise creates an instance when the first field arrives.
      /// Fields present in the stream overwrite properties. Fields that are absent leave them
      /// unchanged, so passing an existing object merges the stream into it. The return value is
      /// never null.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo Read(global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo obj, global::ProtoBuf.ProtoReader reader) {

      int num;
      // ReadFieldHeader returns 0 at the end of the message, or at the end of the current sub-item
      // when this runs nested, and that stops the loop. It also records the wire type that the
      // following ReadInt32 or ReadString call decodes.
      while((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            // The object is created on demand and NoteObject registers it with the reader. The
            // same create-and-register block is repeated in every case, so whichever field comes
            // first triggers it.
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            // This is plain assignment, so if field 1 appears more than once, the last value read
            // wins.
            int val = reader.ReadInt32();
            obj.SIId = val;
            continue;
          }
          case 2: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            // The null check keeps the existing DateStr when ReadString yields null. An empty
            // string read from the wire is still assigned.
            if(val != null) {
              obj.DateStr = val;
            }
            continue;
          }
          case 3: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ChannelId = val;
            continue;
          }
          case 4: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.PlatformId = val;
            continue;
          }
          case 5: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ZoneId = val;
            continue;
          }
          case 6: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.Type = val;
            continue;
          }
          case 7: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.Info = val;
            }
            continue;
          }
          case 8: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.Version = val;
            }
            continue;
          }
          // Any field number outside 1 to 8 is handed to AppendExtensionData. That call consumes
          // the field's payload, so the next ReadFieldHeader starts at the following tag, and it
          // keeps the bytes so Write can emit them again.
          default: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            continue;
          }
        }
      }
      // A message with no fields reaches this point with obj still null. An all-default
      // ConfigStatisticsInfo, which Write encodes as zero bytes, therefore still reads back as a
      // new instance rather than null.
      if((object)obj == null) {
        global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo newobj = new global::Com.Cyvenex.H1.Communication.ConfigStatisticsInfo();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
      }
      return obj;
      }
      /// <summary>
      /// Writes a ConfigZone as fields 1 to 9: ZoneId and ChannelId as int varints, ZoneName,
      /// ZoneKey and Version as strings, IsNew, IsHot and IsRunning as boolean varints, and
      /// OpenTime as a 64-bit varint. The exact-type check and the non-null requirement work as in
      /// the ConfigStatisticsInfo writer above.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.ConfigZone obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object) obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.ConfigZone)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ConfigZone), ((object) obj).GetType());
        }

        int _ZoneId = obj.ZoneId;
        if(_ZoneId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ZoneId, writer);
        } else {
        }

        string _ZoneName = obj.ZoneName;
        // ZoneName and ZoneKey are written only when non-empty, so an empty name and a missing
        // name look the same on the wire.
        if(_ZoneName == null) {
        } else if (_ZoneName != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_ZoneName, writer);
        } else {
        }

        string _ZoneKey = obj.ZoneKey;
        if(_ZoneKey == null) {
        } else if (_ZoneKey != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_ZoneKey, writer);
        } else {
        }

        // Only true is written, as the value 1 under tag (4 << 3) | 0 = 0x20, giving the bytes 20
        // 01. False produces no bytes, and IsNew then keeps the reading object's starting value.
        bool _IsNew = obj.IsNew;
        if(_IsNew != default(bool)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(_IsNew, writer);
        } else {
        }

        bool _IsHot = obj.IsHot;
        if(_IsHot != default(bool)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(_IsHot, writer);
        } else {
        }

        // OpenTime uses WriteInt64 under tag 0x30 for field 6. A value such as 1000 takes two
        // varint bytes (E8 07), and larger values take more, up to ten bytes for a negative long.
        long _OpenTime = obj.OpenTime;
        if(_OpenTime != default(long)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt64(_OpenTime, writer);
        } else {
        }

        bool _IsRunning = obj.IsRunning;
        if(_IsRunning != default(bool)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(_IsRunning, writer);
        } else {
        }

        // ChannelId is field 8 in this message but field 3 in ConfigStatisticsInfo. The numbers
        // are local to each message and must not be copied across.
        int _ChannelId = obj.ChannelId;
        if(_ChannelId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ChannelId, writer);
        } else {
        }

        string _Version = obj.Version;
        if(_Version == null) {
        } else if (_Version != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_Version, writer);
        } else {
        }

        // Unknown fields picked up by the ConfigZone reader's default branch are written back
        // here, after field 9.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
      }
      /// <summary>
      /// Reads ConfigZone fields 1 to 9 into obj and creates the instance on demand, as described
      /// for the first reader. Absent fields keep their current values.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.ConfigZone Read(global::Com.Cyvenex.H1.Communication.ConfigZone obj, global::ProtoBuf.ProtoReader reader) {

      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ZoneId = val;
            continue;
          }
          case 2: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.ZoneName = val;
            }
            continue;
          }
          case 3: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.ZoneKey = val;
            }
            continue;
          }
          case 4: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            // ReadBoolean decodes the varint that WriteBoolean produced. Because false is never
            // written, this case is only reached for a true value from this writer, though other
            // encoders may send an explicit false.
            bool val = reader.ReadBoolean();
            obj.IsNew = val;
            continue;
          }
          case 5: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            bool val = reader.ReadBoolean();
            obj.IsHot = val;
            continue;
          }
          case 6: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            // ReadInt64 matches the WriteInt64 in the writer. Reading field 6 with ReadInt32
            // instead would not give back values that need more than 32 bits.
            long val = reader.ReadInt64();
            obj.OpenTime = val;
            continue;
          }
          case 7: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            bool val = reader.ReadBoolean();
            obj.IsRunning = val;
            continue;
          }
          case 8: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ChannelId = val;
            continue;
          }
          case 9: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.Version = val;
            }
            continue;
          }
          default: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            continue;
          }
        }
      }
      // As with the other readers, an empty ConfigZone message still yields a new, registered
      // instance.
      if((object)obj == null) {
        global::Com.Cyvenex.H1.Communication.ConfigZone newobj = new global::Com.Cyvenex.H1.Communication.ConfigZone();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
      }
      return obj;
      }
      /// <summary>
      /// Writes a ConfigZoneDb as fields 1 to 8: two int ids, four strings (DbDriverName, DbUrl,
      /// DbUser, DbPwd), the MemcachedEnabled flag and Version. Each value is skipped when it
      /// equals its default, and extension data comes last.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.ConfigZoneDb obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object) obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.ConfigZoneDb)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ConfigZoneDb), ((object) obj).GetType());
        }

        // ZDId is field 1 and ZoneId field 2 here, whereas ConfigZone uses field 1 for ZoneId.
        // That difference has to be kept when editing either message.
        int _ZDId = obj.ZDId;
        if(_ZDId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ZDId, writer);
        } else {
        }

        int _ZoneId = obj.ZoneId;
        if(_ZoneId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ZoneId, writer);
        } else {
        }

        // The four string fields 3 to 6 share the same rule: nothing is written for null or "",
        // and otherwise a length-delimited field is written with tag bytes 0x1A, 0x22, 0x2A and
        // 0x32 respectively.
        string _DbDriverName = obj.DbDriverName;
        if(_DbDriverName == null) {
        } else if (_DbDriverName != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_DbDriverName, writer);
        } else {
        }

        string _DbUrl = obj.DbUrl;
        if(_DbUrl == null) {
        } else if (_DbUrl != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_DbUrl, writer);
        } else {
        }

        string _DbUser = obj.DbUser;
        if(_DbUser == null) {
        } else if (_DbUser != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_DbUser, writer);
        } else {
        }

        string _DbPwd = obj.DbPwd;
        if(_DbPwd == null) {
        } else if (_DbPwd != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_DbPwd, writer);
        } else {
        }

        // MemcachedEnabled is written only when true, under tag 0x38 for field 7.
        bool _MemcachedEnabled = obj.MemcachedEnabled;
        if(_MemcachedEnabled != default(bool)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(_MemcachedEnabled, writer);
        } else {
        }

        // Version is field 8 in this message, field 9 in ConfigZone and field 6 in
        // ConfigZoneMemcached.
        string _Version = obj.Version;
        if(_Version == null) {
        } else if (_Version != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_Version, writer);
        } else {
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
      }
      /// <summary>
      /// Reads ConfigZoneDb fields 1 to 8, assigning ints and the boolean directly and strings only
      /// when ReadString returns non-null. Unknown fields go to extension data through the default
      /// branch.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.ConfigZoneDb Read(global::Com.Cyvenex.H1.Communication.ConfigZoneDb obj, global::ProtoBuf.ProtoReader reader) {

      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ZDId = val;
            continue;
          }
          case 2: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ZoneId = val;
            continue;
          }
          case 3: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.DbDriverName = val;
            }
            continue;
          }
          case 4: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.DbUrl = val;
            }
            continue;
          }
          case 5: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.DbUser = val;
            }
            continue;
          }
          case 6: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.DbPwd = val;
            }
            continue;
          }
          case 7: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            // Field 7 is decoded as a boolean to match the writer's WriteBoolean for
            // MemcachedEnabled.
            bool val = reader.ReadBoolean();
            obj.MemcachedEnabled = val;
            continue;
          }
          case 8: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.Version = val;
            }
            continue;
          }
          default: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            continue;
          }
        }
      }
      // An empty ConfigZoneDb message gives a new instance whose properties keep their constructed
      // values.
      if((object)obj == null) {
        global::Com.Cyvenex.H1.Communication.ConfigZoneDb newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneDb();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
      }
      return obj;
      }
      /// <summary>
      /// Writes a ConfigZoneMemcached as fields 1 to 6: ZMId, ZoneId, MemcachedWeight and
      /// MemcachedExpireHour as int varints, and MemcachedUrl and Version as strings. Zero and
      /// empty values are omitted.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object) obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached), ((object) obj).GetType());
        }

        int _ZMId = obj.ZMId;
        if(_ZMId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ZMId, writer);
        } else {
        }

        int _ZoneId = obj.ZoneId;
        if(_ZoneId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_ZoneId, writer);
        } else {
        }

        string _MemcachedUrl = obj.MemcachedUrl;
        if(_MemcachedUrl == null) {
        } else if (_MemcachedUrl != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_MemcachedUrl, writer);
        } else {
        }

        // A MemcachedWeight of 0 is not written, so a reader cannot tell an explicit zero from an
        // unset weight.
        int _MemcachedWeight = obj.MemcachedWeight;
        if(_MemcachedWeight != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_MemcachedWeight, writer);
        } else {
        }

        // MemcachedExpireHour is stored as a plain int varint with no unit conversion in this
        // code. A value of 24 encodes as 28 18 under tag (5 << 3) | 0 = 0x28.
        int _MemcachedExpireHour = obj.MemcachedExpireHour;
        if(_MemcachedExpireHour != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_MemcachedExpireHour, writer);
        } else {
        }

        string _Version = obj.Version;
        if(_Version == null) {
        } else if (_Version != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(_Version, writer);
        } else {
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
      }
      /// <summary>
      /// Reads ConfigZoneMemcached fields 1 to 6 into obj, creating it on demand. Unknown fields go
      /// to extension data, and repeated occurrences of a field overwrite earlier ones.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached Read(global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached obj, global::ProtoBuf.ProtoReader reader) {

      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ZMId = val;
            continue;
          }
          case 2: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.ZoneId = val;
            continue;
          }
          case 3: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.MemcachedUrl = val;
            }
            continue;
          }
          case 4: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.MemcachedWeight = val;
            continue;
          }
          case 5: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.MemcachedExpireHour = val;
            continue;
          }
          case 6: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            string val = reader.ReadString();
            if(val != null) {
              obj.Version = val;
            }
            continue;
          }
          default: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            continue;
          }
        }
      }
      // An empty message still returns a new ConfigZoneMemcached rather than null.
      if((object)obj == null) {
        global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached newobj = new global::Com.Cyvenex.H1.Communication.ConfigZoneMemcached();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
      }
      return obj;
      }
      /// <summary>
      /// Writes a CopyDropItem as two int varints, goodsId (field 1) and goodsNum (field 2). Worked
      /// example: goodsId 1001 and goodsNum 5 encode as 08 E9 07 10 05. Here 1001 splits into the
      /// low seven bits 0x69, sent with the continuation bit as 0xE9, followed by 1001 &gt;&gt; 7 =
      /// 7.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.CopyDropItem obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object) obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.CopyDropItem)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CopyDropItem), ((object) obj).GetType());
        }

        int _goodsId = obj.goodsId;
        if(_goodsId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_goodsId, writer);
        } else {
        }

        // A goodsNum of 0 is omitted, so an item with count 0 and an item with no count read back
        // the same.
        int _goodsNum = obj.goodsNum;
        if(_goodsNum != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_goodsNum, writer);
        } else {
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
      }
      /// <summary>
      /// Reads the two CopyDropItem fields. The default branch keeps any others as extension data,
      /// so a message with more fields than 1 and 2 still round-trips through Write.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.CopyDropItem Read(global::Com.Cyvenex.H1.Communication.CopyDropItem obj, global::ProtoBuf.ProtoReader reader) {

      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CopyDropItem newobj = new global::Com.Cyvenex.H1.Communication.CopyDropItem();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.goodsId = val;
            continue;
          }
          case 2: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CopyDropItem newobj = new global::Com.Cyvenex.H1.Communication.CopyDropItem();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.goodsNum = val;
            continue;
          }
          default: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CopyDropItem newobj = new global::Com.Cyvenex.H1.Communication.CopyDropItem();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            continue;
          }
        }
      }
      // A CopyDropItem with both values zero is encoded as zero bytes, and this block turns it
      // back into a new instance.
      if((object)obj == null) {
        global::Com.Cyvenex.H1.Communication.CopyDropItem newobj = new global::Com.Cyvenex.H1.Communication.CopyDropItem();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
      }
      return obj;
      }
      /// <summary>
      /// Writes a CSAddExpToHero: goodsId as field 1, then each entry of the item list as its own
      /// length-delimited field 2 holding an embedded AddExpToHeroItem message.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.CSAddExpToHero obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object) obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSAddExpToHero)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSAddExpToHero), ((object) obj).GetType());
        }

        int _goodsId = obj.goodsId;
        if(_goodsId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_goodsId, writer);
        } else {
        }

        global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem> _item = obj.item;
        // A null list and an empty list both produce no field-2 entries, so the reader sees no
        // elements in either case.
        if(_item == null) {
        } else {
          // Entries are written in list order, and the reader appends them in the order they
          // arrive, so the order of the list is kept.
          global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem> items = (global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem>)_item;
          foreach (var item in items) {
        // Every element gets its own header with tag (2 << 3) | 2 = 0x12. Embedded messages are
        // never packed, so three items produce three separate field-2 entries.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem begins a length-prefixed block for this element, and EndSubItem with
            // the same token closes it and fixes the length. The two calls must pair up around the
            // nested Write, or the prefix will not match the bytes written.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // Overload resolution on the element's static type picks the AddExpToHeroItem Write,
            // which writes the element's fields inside the sub-item.
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }

        // Extension data for the outer message follows all the field-2 elements.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
      }
      /// <summary>
      /// Reads a CSAddExpToHero, setting goodsId from field 1 and appending each embedded field-2
      /// message as an AddExpToHeroItem to the list in obj.item.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.CSAddExpToHero Read(global::Com.Cyvenex.H1.Communication.CSAddExpToHero obj, global::ProtoBuf.ProtoReader reader) {

      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddExpToHero newobj = new global::Com.Cyvenex.H1.Communication.CSAddExpToHero();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.goodsId = val;
            continue;
          }
          // The elements are appended to the list found in obj.item rather than replacing it.
          // Passing in an obj whose list already holds entries therefore adds to them.
          case 2: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddExpToHero newobj = new global::Com.Cyvenex.H1.Communication.CSAddExpToHero();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem> col = obj.item;
            if(col == null) {
              col = new global::System.Collections.Generic.List<AddExpToHeroItem>();
            }
            // FieldNumber is the number of the header just read, which is 2 here. It is saved so
            // the loop below can keep taking elements while the following headers repeat that
            // number.
            int nextField = reader.FieldNumber;
            do {
              global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem> list = (global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.AddExpToHeroItem>)col;
              // StartSubItem reads the length prefix and limits the reader to that many bytes. The
              // nested Read then stops when its ReadFieldHeader returns 0 at the element's end,
              // and EndSubItem returns the reader to the outer message.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null means the element is always a new AddExpToHeroItem and not a reused
              // object. Each sub-item is decoded by that type's own Read overload.
              global::Com.Cyvenex.H1.Communication.AddExpToHeroItem element = Read((global::Com.Cyvenex.H1.Communication.AddExpToHeroItem)null, reader);global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              list.Add(element);
            } while (reader.TryReadFieldHeader(nextField));
            continue;
          }
          default: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddExpToHero newobj = new global::Com.Cyvenex.H1.Communication.CSAddExpToHero();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            continue;
          }
        }
      }
      // A CSAddExpToHero with goodsId 0 and no items is encoded as zero bytes and read back here
      // as a new instance.
      if((object)obj == null) {
        global::Com.Cyvenex.H1.Communication.CSAddExpToHero newobj = new global::Com.Cyvenex.H1.Communication.CSAddExpToHero();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
      }
      return obj;
      }
      /// <summary>
      /// Writes a CSAddObject as four int varints in field order: classId (1), objecId (2), propId
      /// (3) and valNum (4). Zeros are skipped. For example, classId 3, objecId 0, propId 7 and
      /// valNum 100 give 08 03 18 07 20 64.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.CSAddObject obj, global::ProtoBuf.ProtoWriter writer) {
        if (((object) obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.CSAddObject)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.CSAddObject), ((object) obj).GetType());
        }

        int _classId = obj.classId;
        if(_classId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_classId, writer);
        } else {
        }

        int _objecId = obj.objecId;
        if(_objecId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_objecId, writer);
        } else {
        }

        int _propId = obj.propId;
        if(_propId != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_propId, writer);
        } else {
        }

        // valNum is written with the int32 varint rules, so a negative amount costs ten bytes on
        // the wire instead of being zigzag-encoded.
        int _valNum = obj.valNum;
        if(_valNum != default(int)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_valNum, writer);
        } else {
        }

        // Unknown fields gathered by the CSAddObject reader are appended after field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
      }
      /// <summary>
      /// Reads a CSAddObject, assigning fields 1 to 4 to classId, objecId, propId and valNum and
      /// keeping any other field numbers as extension data. Fields that are missing, including ones
      /// the writer skipped for being zero, keep the object's current values.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.CSAddObject Read(global::Com.Cyvenex.H1.Communication.CSAddObject obj, global::ProtoBuf.ProtoReader reader) {

      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddObject newobj = new global::Com.Cyvenex.H1.Communication.CSAddObject();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.classId = val;
            continue;
          }
          case 2: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddObject newobj = new global::Com.Cyvenex.H1.Communication.CSAddObject();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.objecId = val;
            continue;
          }
          case 3: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddObject newobj = new global::Com.Cyvenex.H1.Communication.CSAddObject();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.propId = val;
            continue;
          }
          case 4: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddObject newobj = new global::Com.Cyvenex.H1.Communication.CSAddObject();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            int val = reader.ReadInt32();
            obj.valNum = val;
            continue;
          }
          default: {
            if((object)obj == null) {
              global::Com.Cyvenex.H1.Communication.CSAddObject newobj = new global::Com.Cyvenex.H1.Communication.CSAddObject();
              global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
              obj = newobj;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            continue;
          }
        }
      }
      // When the stream holds no fields at all, a new CSAddObject is still created and registered,
      // so callers always get a non-null result.
      if((object)obj == null) {
        global::Com.Cyvenex.H1.Communication.CSAddObject newobj = new global::Com.Cyvenex.H1.Communication.CSAddObject();
        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
        obj = newobj;
      }
      return obj;
      }
  }
}
