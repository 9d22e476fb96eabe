/*
 * Converts several message types to and from the protobuf wire format by hand, with one static
 * Write and one static Read overload per type, all inside the partial serializer model. Each Write
 * checks that the object is exactly the expected type. It then emits only the members that hold a
 * non-default value, each under a fixed field number and wire type, and finally copies back any
 * extension data the object kept. Each Read loops over field headers until the reader reports the
 * end of the current message, assigning known fields and keeping unknown ones as extension data. A
 * nested message is written and read between StartSubItem and EndSubItem calls, which must stay
 * paired so that its length prefix and end boundary match. Calls to other overloads such as
 * Write(item, dest) are bound by the static type of the argument, so the nested encoding depends
 * on each member's declared type.
 */
namespace Com.Cyvenex.H1.Communication {
  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Reads one PlatformRechargeLog message. If instance is passed in, incoming fields overwrite
      /// its members and absent fields keep their values, so the method merges into the object. If
      /// instance is null, the object is created on the first header, or at the end for an empty
      /// message. The return value is the object that was filled, which is the caller's own object
      /// whenever one was passed in.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.PlatformRechargeLog Read(PlatformRechargeLog instance, global::ProtoBuf.ProtoReader source)
      {
          // Holds the field number of the header just read. The wire type that came with it stays
          // in source.WireType for the typed read calls below.
          int fieldNumber;
          // ReadFieldHeader returns 0 at the end of the stream or at the boundary of the enclosing
          // sub-item, which ends the loop. Fields may arrive in any order, and a repeated scalar
          // number simply overwrites the earlier value.
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      // The object is created only when the first field arrives and is registered
                      // with NoteObject right away, so the reader can track it before any member
                      // is filled. Every case repeats this guard because any field number may come
                      // first.
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.LPRId = source.ReadInt64();
                      break;
                  }
                  case 2: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.ZoneId = source.ReadInt32();
                      break;
                  }
                  case 3: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.PlatformId = source.ReadInt32();
                      break;
                  }
                  case 4: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      // ReadString yields the length-delimited payload as text. The following null
                      // check means a null result never replaces an OrderId the passed-in instance
                      // already had.
                      var value = source.ReadString();
                      if (value != null) instance.OrderId = value;
                      break;
                  }
                  case 5: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.PId = source.ReadInt64();
                      break;
                  }
                  case 6: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.RTId = source.ReadInt32();
                      break;
                  }
                  case 7: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      // CostMoney is read as a 32-bit float, so the incoming field is expected to
                      // carry a single-precision value such as 12.5f, not a double.
                      instance.CostMoney = source.ReadSingle();
                      break;
                  }
                  case 8: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.GetRubyNum = source.ReadInt32();
                      break;
                  }
                  case 9: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.GiveRubyNum = source.ReadInt32();
                      break;
                  }
                  case 10: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      // Same pattern as OrderId: RechargeState is replaced only by a non-null
                      // string, so merging into an existing object keeps its old state when null
                      // comes back.
                      var value = source.ReadString();
                      if (value != null) instance.RechargeState = value;
                      break;
                  }
                  case 11: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      // RechargeTime and RechargeEndTime are read as 64-bit integers, so values
                      // above int.MaxValue, such as 2147483648, load without truncation.
                      instance.RechargeTime = source.ReadInt64();
                      break;
                  }
                  case 12: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      instance.RechargeEndTime = source.ReadInt64();
                      break;
                  }
                  case 13: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      var value = source.ReadString();
                      if (value != null) instance.PlatformOrderId = value;
                      break;
                  }
                  case 14: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      var value = source.ReadString();
                      if (value != null) instance.PayWay = value;
                      break;
                  }
                  case 15: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      var value = source.ReadString();
                      if (value != null) instance.Version = value;
                      break;
                  }
                  // Any field number without a case, for example 16 sent by a newer peer, is not
                  // dropped. AppendExtensionData stores the raw field on the instance, which is
                  // why the instance must exist first.
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
                      // This call consumes the field's payload. Without it the reader would be
                      // left inside the unknown value and the next ReadFieldHeader would misread
                      // the stream.
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          // Reached when the message had no fields at all, for example a zero-length sub-item. A
          // fresh, registered instance with default members is still returned, so callers never
          // receive null from this method.
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlatformRechargeLog(), source);
          return instance;
      }
      /// <summary>
      /// Writes a PlayerBox as four optional int fields (1 to 4) followed by the repeated int field
      /// 5. A member equal to 0 is omitted entirely, and Read leaves such a member at its default,
      /// so 0 round-trips without any bytes.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.PlayerBox instance, global::ProtoBuf.ProtoWriter dest)
      {
          // Only an object whose runtime type is exactly PlayerBox is accepted. A subclass
          // instance causes ThrowUnexpectedSubtype, because this method would silently drop the
          // subclass's extra members.
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.PlayerBox)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.PlayerBox), ((object)instance).GetType());
          // Zero is the default and is skipped. For example, BTId = 3 writes header byte 0x08
          // (field 1, Variant) followed by 0x03, while BTId = 0 writes nothing.
          if(instance.BTId != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.BTId, dest);
          }
          if(instance.FreeCD != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.FreeCD, dest);
          }
          if(instance.FreeCount != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.FreeCount, dest);
          }
          if(instance.WeekHotHero != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.WeekHotHero, dest);
          }
          // A null list and an empty list both produce no bytes, so Read cannot tell them apart.
          if (instance.DayHotHeros != null) {
            // Each element gets its own field 5 header, which is the unpacked form. For example,
            // [3, 7] becomes 0x28 0x03 0x28 0x07. Read below accepts this layout as well as the
            // packed one.
            foreach (var item in instance.DayHotHeros) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
          }
          // Writes back any unknown fields that Read stored on this object, after the known
          // fields, so data from a newer peer survives a read-then-write pass.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads a PlayerBox. Fields 1 to 4 follow the same merge-and-overwrite pattern as the other
      /// readers, while field 5 is a repeated integer that can arrive either packed or unpacked.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.PlayerBox Read(PlayerBox instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerBox(), source);
                      instance.BTId = source.ReadInt32();
                      break;
                  }
                  case 2: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerBox(), source);
                      instance.FreeCD = source.ReadInt32();
                      break;
                  }
                  case 3: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerBox(), source);
                      instance.FreeCount = source.ReadInt32();
                      break;
                  }
                  case 4: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerBox(), source);
                      instance.WeekHotHero = source.ReadInt32();
                      break;
                  }
                  case 5: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerBox(), source);
                      // Starts from the instance's existing DayHotHeros list when there is one, so
                      // new values are appended after elements that are already present instead of
                      // replacing them. When there is none, a new local list is used for this
                      // pass.
                      var newIntegers = instance.DayHotHeros;
                      if(newIntegers == null) newIntegers = new global::System.Collections.Generic.List<global::System.Int32>();
                      // A String wire type on a repeated int field means the packed encoding: one
                      // length-prefixed block that holds all the varints. For example, [3, 7]
                      // arrives as 0x2A 0x02 0x03 0x07.
                      if(source.WireType == global::ProtoBuf.WireType.String) {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true until the reader reaches the end of the block
                        // opened by StartSubItem, so each varint in it is added in order. An empty
                        // block adds nothing.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                          newIntegers.Add(source.ReadInt32());
                        }
                        // Closes the packed block. EndSubItem uses the token to confirm that the
                        // reader ended exactly at the block boundary before the outer field loop
                        // resumes.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                      } else { do { newIntegers.Add(source.ReadInt32());} while(source.TryReadFieldHeader(5)); }
                      break;
                  }
                  // Unknown field numbers are kept as extension data, as in every reader here, so
                  // that Write can append them back later.
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerBox(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerBox(), source);
          return instance;
      }
      /// <summary>
      /// Writes a PlayerFightingObj: each heroInfos element as a separate field 1 sub-message, then
      /// instPlayers as field 2, then any extension data.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.PlayerFightingObj instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.PlayerFightingObj)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.PlayerFightingObj), ((object)instance).GetType());
          // A null heroInfos writes nothing. Otherwise each element becomes its own
          // length-delimited field 1 entry, so element order on the wire follows the list's
          // enumeration order.
          if (instance.heroInfos != null) {
            foreach (var item in instance.heroInfos) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
              // StartSubItem reserves the length prefix for this element. The nested Write fills
              // the body, and EndSubItem goes back and records the final length, so the three
              // calls must stay together in this order.
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
              global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          // instPlayers is a single optional sub-message. When it is null, field 2 is absent and
          // Read leaves the existing member untouched.
          if(instance.instPlayers != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.instPlayers, dest);
            global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instance.instPlayers, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads a PlayerFightingObj, collecting field 1 entries as HeroInfo sub-messages and merging
      /// field 2 into instPlayers.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.PlayerFightingObj Read(PlayerFightingObj instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerFightingObj(), source);
                      // Uses the existing heroInfos list if there is one, so each decoded HeroInfo
                      // is appended after its current elements. When there is none, a new local
                      // list is used for this pass.
                      var newItem = instance.heroInfos;
                      if(newItem == null) newItem = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HeroInfo>();
                      // Each element is read into a brand-new HeroInfo by passing null as the
                      // instance. Consecutive field 1 entries are consumed in one pass through
                      // TryReadFieldHeader(1), and field 1 entries that appear again later start a
                      // new pass through this case.
                      do { var token = global::ProtoBuf.ProtoReader.StartSubItem(source); var item = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.HeroInfo)null, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token, source); newItem.Add(item); } while(source.TryReadFieldHeader(1));
                      break;
                  }
                  case 2: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerFightingObj(), source);
                      // Field 2 is a length-delimited sub-message. The token marks its end, so the
                      // nested Read stops at that boundary rather than reading into the outer
                      // message's later fields.
                      var token = ProtoBuf.ProtoReader.StartSubItem(source);
                      // The current instPlayers is passed in, so an existing object is merged into
                      // rather than replaced. The nested Read then returns that same object or a
                      // new one if the member was null.
                      var newValue = Read(instance.instPlayers, source);
                      ProtoBuf.ProtoReader.EndSubItem(token, source);
                      // The null check only guards the assignment. The nested readers shown here
                      // always return an object, so an empty sub-message still sets instPlayers to
                      // a default-valued object.
                      if (newValue != null) instance.instPlayers = newValue;
                      break;
                  }
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerFightingObj(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerFightingObj(), source);
          return instance;
      }
      /// <summary>
      /// Writes a PlayerInfoItem: one long, two strings and six ints, under fields 1 to 9, each
      /// skipped when it equals its default.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.PlayerInfoItem instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.PlayerInfoItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.PlayerInfoItem), ((object)instance).GetType());
          // PId is a 64-bit varint. Zero is omitted, and a value such as 5 is written as 0x08
          // 0x05.
          if(instance.PId != default(long)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt64(instance.PId, dest);
          }
          // Both null and the empty string are treated as absent and write nothing, so an empty
          // name reads back as whatever default the object has, not necessarily "".
          if(instance.playerName != null && instance.playerName != @"") {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.ProtoWriter.WriteString(instance.playerName, dest);
          }
          if(instance.VLId != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.VLId, dest);
          }
          if(instance.fightPower != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.fightPower, dest);
          }
          if(instance.PLId != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.PLId, dest);
          }
          if(instance.rank != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.rank, dest);
          }
          if(instance.HPId != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.HPId, dest);
          }
          if(instance.arenaFightNum != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.arenaFightNum, dest);
          }
          // unionName follows the same rule as playerName: only a non-empty string is written as
          // field 9.
          if(instance.unionName != null && instance.unionName != @"") {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.ProtoWriter.WriteString(instance.unionName, dest);
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads a PlayerInfoItem field by field into the given or a newly created instance. Integer
      /// fields overwrite, and string fields are replaced only by a non-null value.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.PlayerInfoItem Read(PlayerInfoItem instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      instance.PId = source.ReadInt64();
                      break;
                  }
                  case 2: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      // ReadString consumes the whole length-delimited payload of field 2. A null
                      // result leaves playerName unchanged.
                      var value = source.ReadString();
                      if (value != null) instance.playerName = value;
                      break;
                  }
                  case 3: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      instance.VLId = source.ReadInt32();
                      break;
                  }
                  case 4: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      instance.fightPower = source.ReadInt32();
                      break;
                  }
                  case 5: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      instance.PLId = source.ReadInt32();
                      break;
                  }
                  case 6: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      instance.rank = source.ReadInt32();
                      break;
                  }
                  case 7: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      instance.HPId = source.ReadInt32();
                      break;
                  }
                  case 8: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      instance.arenaFightNum = source.ReadInt32();
                      break;
                  }
                  case 9: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      var value = source.ReadString();
                      if (value != null) instance.unionName = value;
                      break;
                  }
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.PlayerInfoItem(), source);
          return instance;
      }
      /// <summary>
      /// Writes a Position as two optional 32-bit floats. Fixed32 means every present coordinate
      /// takes exactly four bytes after its header, whatever its value.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.Position instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.Position)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.Position), ((object)instance).GetType());
          // A float compare decides omission: 0.0f and -0.0f compare equal to the default and are
          // both skipped, so a negative zero reads back as 0. Every other value, NaN included, is
          // written.
          if(instance.x != default(float)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
              global::ProtoBuf.ProtoWriter.WriteSingle(instance.x, dest);
          }
          if(instance.y != default(float)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
              global::ProtoBuf.ProtoWriter.WriteSingle(instance.y, dest);
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads a Position. Fields 1 and 2 are read as singles into x and y, and anything else is
      /// kept as extension data.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.Position Read(Position instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.Position(), source);
                      instance.x = source.ReadSingle();
                      break;
                  }
                  case 2: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.Position(), source);
                      instance.y = source.ReadSingle();
                      break;
                  }
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.Position(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          // An empty Position message still yields an object with x = 0 and y = 0.
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.Position(), source);
          return instance;
      }
      /// <summary>
      /// Writes a ReChargeList: the rechargeItem sub-message as field 1 when it is non-null, then
      /// times as field 2 when it is non-zero.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.ReChargeList instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.ReChargeList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ReChargeList), ((object)instance).GetType());
          if(instance.rechargeItem != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
              // The sub-message is framed by StartSubItem and EndSubItem, so its length prefix
              // covers exactly the bytes the nested Write produced.
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.rechargeItem, dest);
              global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instance.rechargeItem, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(instance.times != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.times, dest);
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads a ReChargeList. Field 1 is merged into the existing rechargeItem, and field 2
      /// overwrites times.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.ReChargeList Read(ReChargeList instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.ReChargeList(), source);
                      // The token limits the nested Read to the sub-message's bytes, and
                      // EndSubItem then checks that the boundary was reached before the outer loop
                      // reads field 2 or later headers.
                      var token = ProtoBuf.ProtoReader.StartSubItem(source);
                      // Passing the current rechargeItem makes repeated field 1 entries merge into
                      // one object instead of the later entry replacing the earlier one.
                      var newValue = Read(instance.rechargeItem, source);
                      ProtoBuf.ProtoReader.EndSubItem(token, source);
                      if (newValue != null) instance.rechargeItem = newValue;
                      break;
                  }
                  case 2: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.ReChargeList(), source);
                      instance.times = source.ReadInt32();
                      break;
                  }
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.ReChargeList(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.ReChargeList(), source);
          return instance;
      }
      /// <summary>
      /// Writes the single int field flag as field 1, omitting it when it is 0, followed by any
      /// extension data.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.SCAddExpToHero instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.SCAddExpToHero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCAddExpToHero), ((object)instance).GetType());
          if(instance.flag != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.flag, dest);
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads field 1 into flag. Any other field number is kept as extension data.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.SCAddExpToHero Read(SCAddExpToHero instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAddExpToHero(), source);
                      instance.flag = source.ReadInt32();
                      break;
                  }
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAddExpToHero(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAddExpToHero(), source);
          return instance;
      }
      /// <summary>
      /// This type has no known members, so its only output is the extension data stored on the
      /// instance. An object that was never read from the wire writes zero bytes here.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.SCAddObject instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.SCAddObject)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCAddObject), ((object)instance).GetType());
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// With only a default case, every incoming field is stored as extension data. This lets the
      /// object pass through unknown content intact when it is written out again.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.SCAddObject Read(SCAddObject instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAddObject(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAddObject(), source);
          return instance;
      }
      /// <summary>
      /// Writes each heroSkills element as a separate field 1 sub-message in list order. A null or
      /// empty list writes nothing.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.SCAdvanceHero instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.SCAdvanceHero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCAdvanceHero), ((object)instance).GetType());
          if (instance.heroSkills != null) {
            foreach (var item in instance.heroSkills) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
              global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(item, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
      /// <summary>
      /// Reads SCAdvanceHero. Each field 1 entry is decoded into a new InstHeroSkill and added to
      /// the list obtained in that case.
      /// </summary>
      private static global::Com.Cyvenex.H1.Communication.SCAdvanceHero Read(SCAdvanceHero instance, global::ProtoBuf.ProtoReader source)
      {
          int fieldNumber;
          while ((fieldNumber = source.ReadFieldHeader()) > 0) {
              switch (fieldNumber) {
                  case 1: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAdvanceHero(), source);
                      var newItem = instance.heroSkills;
                      if(newItem == null) newItem = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>();
                      // Passing null makes the nested Read create a fresh InstHeroSkill for every
                      // entry. The do-while keeps consuming entries while the next header is field
                      // 1, for example three consecutive entries in one pass.
                      do { var token = global::ProtoBuf.ProtoReader.StartSubItem(source); var item = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.InstHeroSkill)null, source);
                      global::ProtoBuf.ProtoReader.EndSubItem(token, source); newItem.Add(item); } while(source.TryReadFieldHeader(1));
                      break;
                  }
                  default: {
                      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAdvanceHero(), source);
                      source.AppendExtensionData(instance);
                      break;
                  }
              }
          }
          if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Com.Cyvenex.H1.Communication.SCAdvanceHero(), source);
          return instance;
      }
      /// <summary>
      /// Writes SCApplyUnion: the int isHaveUion as field 1, then up to three optional sub-messages
      /// under fields 2, 3 and 4, then extension data.
      /// </summary>
      private static void Write(global::Com.Cyvenex.H1.Communication.SCApplyUnion instance, global::ProtoBuf.ProtoWriter dest)
      {
          if((object)((object)instance).GetType() != (object)typeof(global::Com.Cyvenex.H1.Communication.SCApplyUnion)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.SCApplyUnion), ((object)instance).GetType());
          // isHaveUion is written only when it is non-zero. A reader leaves it at 0 when the field
          // is absent.
          if(instance.isHaveUion != default(int)) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(instance.isHaveUion, dest);
          }
          // Each non-null sub-message is written under its own field number with the same start,
          // write, end framing. Any of the three can be absent, and a null member simply produces
          // no field.
          if(instance.myUnionPlayer != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.myUnionPlayer, dest);
              global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instance.myUnionPlayer, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          // noUnionShow and unionShow are encoded independently. The code does not require exactly
          // one of them, so both, either or neither may appear in the output.
          if(instance.noUnionShow != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.noUnionShow, dest);
              global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instance.noUnionShow, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          if(instance.unionShow != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
              var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.unionShow, dest);
              global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(instance.unionShow, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
          // Extension data comes after fields 1 to 4. Since protobuf readers accept fields in any
          // order, this placement does not affect decoding.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
  }
}
