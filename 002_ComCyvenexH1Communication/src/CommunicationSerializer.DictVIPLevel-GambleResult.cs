/*
 * Serializes and deserializes a set of message types with protobuf-net's low-level ProtoWriter and
 * ProtoReader. There is one Write and one Read overload per type, chosen by C# overload resolution
 * on the first argument. Each Write checks the exact runtime type and emits fields in field-number
 * order. It skips any int or float equal to zero and any null or empty string, then appends
 * extension data kept from an earlier read. Each Read loops over field headers, creates its target
 * lazily and registers it with NoteObject, and stores unrecognised fields as extension data.
 * Nested and repeated message fields are framed between StartSubItem and EndSubItem and recurse
 * through the overloads for the nested types.
 */
namespace Com.Cyvenex.H1.Communication {
  using global::System;
  using global::System.Collections.Generic;
  public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a DictVIPLevel as varint fields 1 to 3 and string field 4. obj must not be null,
    /// because GetType is called on it before anything else.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictVIPLevel obj, ProtoBuf.ProtoWriter dest) {
      // Only an exact DictVIPLevel is accepted. An instance of a subclass is rejected through
      // ThrowUnexpectedSubtype rather than written with the base layout, which would drop the
      // subclass's own data.
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictVIPLevel)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictVIPLevel), ((object)obj).GetType());
      }
      // Zero is treated as the default and not written at all, so a reader sees no field and keeps
      // whatever value its target already holds. Example: VLId = 5 produces header byte 0x08, that
      // is (1 << 3) | 0 for the varint wire type, followed by 0x05.
      int val = obj.VLId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // Only zero is skipped. A negative LevNum is still written, and protobuf encodes a negative
      // int32 varint sign-extended to ten bytes.
      val = obj.LevNum;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.LevUpExp;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // Null and empty strings are both omitted, so after a round trip an empty StaticName and an
      // unset one look the same. When present, field 4 with the string wire type gives header (4
      // << 3) | 2 = 0x22, then a length and the UTF-8 bytes.
      string str = obj.StaticName;
      if(str != default(string) && str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      // Re-emits, after the known fields, any fields a previous Read stored on this instance
      // because no case matched them. Unknown data therefore passes through a read-then-write
      // cycle.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj if one is passed, otherwise builds a new DictVIPLevel. Fields absent from the
    /// stream leave the current values untouched, so passing a populated instance merges the stream
    /// into it.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictVIPLevel Read(global::Com.Cyvenex.H1.Communication.DictVIPLevel obj, ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns zero at the end of the message, or at the end of the enclosing
      // sub-item when this is a nested read, and that ends the loop.
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              // The instance is created only when the first field arrives. NoteObject registers it
              // with the reader before any of its fields are assigned.
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPLevel(), source);
              }
              // If field 1 appears more than once, each occurrence overwrites the last, so the
              // final value on the wire wins.
              int val = source.ReadInt32();
              obj.VLId = val;
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPLevel(), source);
              }
              int val = source.ReadInt32();
              obj.LevNum = val;
              continue;
            }
          case 3: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPLevel(), source);
              }
              int val = source.ReadInt32();
              obj.LevUpExp = val;
              continue;
            }
          case 4: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPLevel(), source);
              }
              string val = source.ReadString();
              // The null guard means only a non-null string replaces StaticName. An empty string
              // present on the wire does set the property to empty.
              if(val != null) {
                obj.StaticName = val;
              }
              continue;
            }
        }
        // Reached only for field numbers no case handled, because each case ends in continue. The
        // object must still exist so the unknown field has somewhere to be stored.
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPLevel(), source);
        }
        // Reads the unknown field's payload and keeps it on obj. The Write overload for this type
        // later re-emits it through ProtoWriter.AppendExtensionData.
        source.AppendExtensionData(obj);
      }
      // A message with no fields at all still yields a new, registered DictVIPLevel. With a null
      // argument the method therefore returns a fresh object, and with a non-null one it returns
      // that same object.
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPLevel(), source);
      }
      return obj;
    }
    /// <summary>
    /// Writes DictVIPReward's six int properties as varint fields 1 to 6 and Content as string
    /// field 7, each skipped when zero, null or empty. The same exact-type check applies.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.DictVIPReward obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.DictVIPReward)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.DictVIPReward), ((object)obj).GetType());
      }
      // Field numbers belong to each type. VLId is field 2 here but field 1 in DictVIPLevel, so
      // the two messages cannot be read with each other's Read.
      int val = obj.VRId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.VLId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.ClassId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.ObjId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.PropId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // A ValNum of -1 is still written, as a ten-byte sign-extended varint, because only zero
      // counts as default.
      val = obj.ValNum;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // Content uses header (7 << 3) | 2 = 0x3A. An empty Content is omitted, so a reader keeps
      // its existing Content.
      string str = obj.Content;
      if(str != default(string) && str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Write above field by field. The case numbers must stay equal to the numbers
    /// Write uses. Otherwise values land in the wrong property or fall through to extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.DictVIPReward Read(global::Com.Cyvenex.H1.Communication.DictVIPReward obj, ProtoBuf.ProtoReader source) {
      int num;
      // The loop ends when ReadFieldHeader returns zero. Fields may arrive in any order, and each
      // case handles one field independently.
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
              }
              int val = source.ReadInt32();
              obj.VRId = val;
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
              }
              int val = source.ReadInt32();
              obj.VLId = val;
              continue;
            }
          case 3: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
              }
              int val = source.ReadInt32();
              obj.ClassId = val;
              continue;
            }
          case 4: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
              }
              int val = source.ReadInt32();
              obj.ObjId = val;
              continue;
            }
          case 5: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
              }
              // Each int case assigns the decoded value directly. A zero on the wire, if a writer
              // sends one, is stored like any other value.
              int val = source.ReadInt32();
              obj.PropId = val;
              continue;
            }
          case 6: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
              }
              int val = source.ReadInt32();
              obj.ValNum = val;
              continue;
            }
          case 7: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
              }
              // Only a non-null string replaces Content. An absent field 7 leaves Content at
              // whatever the target already held.
              string val = source.ReadString();
              if(val != null) {
                obj.Content = val;
              }
              continue;
            }
        }
        // Unknown field numbers still force creation of the object so the data can be attached to
        // it as extension data.
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
        }
        source.AppendExtensionData(obj);
      }
      // An empty payload produces a new DictVIPReward, so the returned value is never null.
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.DictVIPReward(), source);
      }
      return obj;
    }
    /// <summary>
    /// Two varint fields. An item with goodsId and goodsNum both zero is written as an empty
    /// message, plus any extension data.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.EquipEnchantingItem obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.EquipEnchantingItem)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.EquipEnchantingItem), ((object)obj).GetType());
      }
      // goodsId = 300 needs two varint bytes after header 0x08: 0xAC 0x02, seven bits per byte
      // with the low group first.
      int val = obj.goodsId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.goodsNum;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// An empty payload returns a new EquipEnchantingItem with both counts at their initial values,
    /// not null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.EquipEnchantingItem Read(global::Com.Cyvenex.H1.Communication.EquipEnchantingItem obj, ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.EquipEnchantingItem(), source);
              }
              int val = source.ReadInt32();
              obj.goodsId = val;
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.EquipEnchantingItem(), source);
              }
              // A repeated field 2 overwrites the earlier goodsNum; the values are not added
              // together.
              int val = source.ReadInt32();
              obj.goodsNum = val;
              continue;
            }
        }
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.EquipEnchantingItem(), source);
        }
        // Unknown fields are kept on the item and written back by its Write.
        source.AppendExtensionData(obj);
      }
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.EquipEnchantingItem(), source);
      }
      return obj;
    }
    /// <summary>
    /// Both ErrorMessage fields are strings, so an instance whose msg and code are null or empty
    /// produces no field bytes at all.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.ErrorMessage obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.ErrorMessage)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ErrorMessage), ((object)obj).GetType());
      }
      // msg is field 1, header (1 << 3) | 2 = 0x0A.
      string str = obj.msg;
      if(str != default(string) && str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      // code is field 2, header 0x12. It is skipped when null or empty, independently of msg.
      str = obj.code;
      if(str != default(string) && str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads msg and code in whatever order they arrive. If either is missing, that property keeps
    /// the target's current value.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.ErrorMessage Read(global::Com.Cyvenex.H1.Communication.ErrorMessage obj, ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ErrorMessage(), source);
              }
              // A null from ReadString is ignored. An empty string on the wire still replaces msg.
              string val = source.ReadString();
              if(val != null) {
                obj.msg = val;
              }
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ErrorMessage(), source);
              }
              string val = source.ReadString();
              if(val != null) {
                obj.code = val;
              }
              continue;
            }
        }
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ErrorMessage(), source);
        }
        source.AppendExtensionData(obj);
      }
      // An ErrorMessage with no fields still comes back as a new registered object.
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ErrorMessage(), source);
      }
      return obj;
    }
    /// <summary>
    /// Writes four varint ints, an optional nested hero as field 5 and the repeated heroSkills as
    /// field 6.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult), ((object)obj).GetType());
      }
      int val = obj.ClassId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.ObjId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // Field 3 is propId here, while GambleResult puts valNum at field 3, so the two layouts
      // differ from field 3 onward.
      val = obj.propId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.valNum;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // A nested message uses the length-delimited string wire type (header (5 << 3) | 2 = 0x2A).
      // A null hero is skipped entirely.
      global::Com.Cyvenex.H1.Communication.InstPlayerHero hero = obj.hero;
      if(hero != default(global::Com.Cyvenex.H1.Communication.InstPlayerHero)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem must be paired around the nested Write. The token lets
        // EndSubItem finish the length prefix for whatever bytes the nested Write produced.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero, dest);
        Write(hero, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Repeated field 6 is written unpacked: one header and one length-delimited sub-message per
      // element, in list order. An empty list writes nothing, exactly like a null list.
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> listVal = obj.heroSkills;
      if(listVal != default(global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>)) {
        global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> list = listVal;
        foreach(global::Com.Cyvenex.H1.Communication.InstHeroSkill skill in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(skill, dest);
          Write(skill, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the four ints, the hero and any number of skill entries. Missing fields leave obj's
    /// existing values in place.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult Read(global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult obj, ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
              }
              int val = source.ReadInt32();
              obj.ClassId = val;
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
              }
              int val = source.ReadInt32();
              obj.ObjId = val;
              continue;
            }
          case 3: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
              }
              int val = source.ReadInt32();
              obj.propId = val;
              continue;
            }
          case 4: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
              }
              int val = source.ReadInt32();
              obj.valNum = val;
              continue;
            }
          case 5: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
              }
              // The sub-item token confines the nested read to the hero's length prefix.
              // EndSubItem then moves past it, so the outer loop resumes at the next field of
              // ExpeditionBoxResult.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // obj.hero is handed to the nested Read as its target. The returned hero is stored
              // only when it is non-null.
              global::Com.Cyvenex.H1.Communication.InstPlayerHero hero = Read(obj.hero, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if(hero != default(global::Com.Cyvenex.H1.Communication.InstPlayerHero)) {
                obj.hero = hero;
              }
              continue;
            }
          case 6: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
              }
              // The list comes from obj.heroSkills. A fresh list is made only when that property
              // is null.
              global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> list = obj.heroSkills;
              if(list == null) {
                list = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>();
              }
              // read holds the current field number, 6. This lets the do-while consume a run of
              // consecutive field-6 entries in one pass. TryReadFieldHeader advances only when the
              // next header matches; otherwise it leaves that header for the outer
              // ReadFieldHeader.
              int read = source.FieldNumber;
              do {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Each element is read with a null target, so every entry becomes a new
                // InstHeroSkill and is never merged into an earlier one. Three consecutive field-6
                // entries add three skills in one pass. If field 1 sits between two field-6
                // entries, this case is entered twice.
                global::Com.Cyvenex.H1.Communication.InstHeroSkill skill = Read((global::Com.Cyvenex.H1.Communication.InstHeroSkill)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(skill);
              } while(source.TryReadFieldHeader(read));
              continue;
            }
        }
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
        }
        source.AppendExtensionData(obj);
      }
      // With no fields at all, the result is a new ExpeditionBoxResult rather than null.
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionBoxResult(), source);
      }
      return obj;
    }
    /// <summary>
    /// Two nested messages: copyInfo as field 1 and copy as field 2. Each is omitted when null, and
    /// each is framed as its own sub-item.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy), ((object)obj).GetType());
      }
      global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer copyInfo = obj.copyInfo;
      if(copyInfo != default(global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // The length prefix for copyInfo is completed by EndSubItem after the nested Write
        // returns. A nested Write that throws leaves the output unfinished.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(copyInfo, dest);
        Write(copyInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      global::Com.Cyvenex.H1.Communication.PlayerFightingObj copy = obj.copy;
      if(copy != default(global::Com.Cyvenex.H1.Communication.PlayerFightingObj)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(copy, dest);
        Write(copy, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads both nested messages into the existing properties' objects where present. A field that
    /// is missing from the stream leaves its property as it was.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy Read(global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy obj, ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy(), source);
              }
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // obj.copyInfo is passed as the target of the nested Read. A non-null result
              // replaces the property.
              global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer copyInfo = Read(obj.copyInfo, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if(copyInfo != default(global::Com.Cyvenex.H1.Communication.InstExpeditionCopyPlayer)) {
                obj.copyInfo = copyInfo;
              }
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy(), source);
              }
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // The same pattern is used for copy. StartSubItem and EndSubItem bound the nested
              // PlayerFightingObj so its fields cannot spill into this message.
              global::Com.Cyvenex.H1.Communication.PlayerFightingObj copy = Read(obj.copy, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              if(copy != default(global::Com.Cyvenex.H1.Communication.PlayerFightingObj)) {
                obj.copy = copy;
              }
              continue;
            }
        }
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy(), source);
        }
        source.AppendExtensionData(obj);
      }
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy(), source);
      }
      return obj;
    }
    /// <summary>
    /// Mixes three varint ints, a Fixed32 float ValNum and a string ValType.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.Export obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.Export)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.Export), ((object)obj).GetType());
      }
      int val = obj.classId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.objId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.propId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // The float is written as four little-endian bytes under the Fixed32 wire type, header (4 <<
      // 3) | 5 = 0x25. The != default check skips 0.0 and also -0.0, since the two compare equal.
      // NaN compares unequal to zero and is written.
      float floatVal = obj.ValNum;
      if(floatVal != default(float)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(floatVal, dest);
      }
      // ValType is field 5. An empty ValType is omitted, like a null one.
      string str = obj.ValType;
      if(str != default(string) && str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the three ints, the float and the string. Field numbers and wire types must match
    /// Write above.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.Export Read(global::Com.Cyvenex.H1.Communication.Export obj, ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.Export(), source);
              }
              int val = source.ReadInt32();
              obj.classId = val;
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.Export(), source);
              }
              int val = source.ReadInt32();
              obj.objId = val;
              continue;
            }
          case 3: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.Export(), source);
              }
              int val = source.ReadInt32();
              obj.propId = val;
              continue;
            }
          case 4: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.Export(), source);
              }
              // ReadSingle decodes the four Fixed32 bytes. The value is assigned with no range
              // check, so NaN or infinity pass straight through.
              float val = source.ReadSingle();
              obj.ValNum = val;
              continue;
            }
          case 5: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.Export(), source);
              }
              // Only a non-null string replaces ValType.
              string val = source.ReadString();
              if(val != null) {
                obj.ValType = val;
              }
              continue;
            }
        }
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.Export(), source);
        }
        source.AppendExtensionData(obj);
      }
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.Export(), source);
      }
      // The returned Export is never null, even for an empty payload.
      return obj;
    }
    /// <summary>
    /// Holds only two repeated message fields, hurtPackages as field 1 and bufferPackages as field
    /// 2, each written unpacked with one header per element. With both lists null or empty, only
    /// extension data is written.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.FightResultPackage obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.FightResultPackage)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.FightResultPackage), ((object)obj).GetType());
      }
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HurtPackage> listVal = obj.hurtPackages;
      if(listVal != default(global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HurtPackage>)) {
        global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HurtPackage> list = listVal;
        // Elements are written in list order. A reader appends them in the same order.
        foreach(global::Com.Cyvenex.H1.Communication.HurtPackage hurt in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hurt, dest);
          Write(hurt, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // bufferPackages is handled like hurtPackages but under field 2. All hurt entries precede
      // all buffer entries in the output.
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.BufferPackage> bufferList = obj.bufferPackages;
      if(bufferList != default(global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.BufferPackage>)) {
        global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.BufferPackage> list = bufferList;
        foreach(global::Com.Cyvenex.H1.Communication.BufferPackage buffer in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(buffer, dest);
          Write(buffer, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads runs of field-1 and field-2 entries. Each run is consumed by a do-while that keeps
    /// going while the next header repeats the same field number.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.FightResultPackage Read(global::Com.Cyvenex.H1.Communication.FightResultPackage obj, ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          case 1: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.FightResultPackage(), source);
              }
              // The list comes from obj.hurtPackages, with a fresh list only when that property is
              // null.
              global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HurtPackage> list = obj.hurtPackages;
              if(list == null) {
                list = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.HurtPackage>();
              }
              // read captures 1 so TryReadFieldHeader continues the run only for further field-1
              // headers.
              int read = source.FieldNumber;
              do {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // A null target makes every HurtPackage a new instance, read within its own
                // sub-item bounds.
                global::Com.Cyvenex.H1.Communication.HurtPackage hurt = Read((global::Com.Cyvenex.H1.Communication.HurtPackage)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(hurt);
              } while(source.TryReadFieldHeader(read));
              continue;
            }
          case 2: {
              if(obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.FightResultPackage(), source);
              }
              global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.BufferPackage> list = obj.bufferPackages;
              if(list == null) {
                list = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.BufferPackage>();
              }
              // The same run logic applies for field 2, this time for BufferPackage entries.
              int read = source.FieldNumber;
              do {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::Com.Cyvenex.H1.Communication.BufferPackage buffer = Read((global::Com.Cyvenex.H1.Communication.BufferPackage)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(buffer);
              } while(source.TryReadFieldHeader(read));
              continue;
            }
        }
        if(obj == null) {
          ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.FightResultPackage(), source);
        }
        source.AppendExtensionData(obj);
      }
      if(obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new global::Com.Cyvenex.H1.Communication.FightResultPackage(), source);
      }
      // An empty FightResultPackage payload still returns a new registered object.
      return obj;
    }
    /// <summary>
    /// Has the same shape as ExpeditionBoxResult but without propId. valNum is field 3, hero field
    /// 4 and heroSkills field 5, so the two types are not wire-compatible.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.GambleResult obj, ProtoBuf.ProtoWriter dest) {
      if(((object)obj).GetType() != typeof(global::Com.Cyvenex.H1.Communication.GambleResult)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Com.Cyvenex.H1.Communication.GambleResult), ((object)obj).GetType());
      }
      int val = obj.ClassId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      val = obj.ObjId;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // A zero valNum is not written. A reader then sees no field 3 and keeps its own value.
      val = obj.valNum;
      if(val != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // The hero is framed as a length-delimited sub-item under header (4 << 3) | 2 = 0x22, and is
      // omitted when null.
      global::Com.Cyvenex.H1.Communication.InstPlayerHero hero = obj.hero;
      if(hero != default(global::Com.Cyvenex.H1.Communication.InstPlayerHero)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero, dest);
        Write(hero, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Skills are written unpacked under field 5, one header and sub-item per element. A null or
      // empty list writes nothing.
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> listVal = obj.heroSkills;
      if(listVal != default(global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill>)) {
        global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.InstHeroSkill> list = listVal;
        foreach(global::Com.Cyvenex.H1.Communication.InstHeroSkill skill in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(skill, dest);
          Write(skill, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Unknown fields kept from an earlier read follow the known ones, so they appear after the
      // skills in the output.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
}
