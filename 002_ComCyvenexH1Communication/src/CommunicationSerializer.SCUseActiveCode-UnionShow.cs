/*
 * Converts a set of message types between objects and the protobuf wire format, inside a TypeModel
 * that pairs one static Write and one static Read overload per type. Each Write first insists on
 * the exact runtime type. It then emits only the fields that differ from their defaults, nesting
 * child messages and list elements as length-delimited sub-items produced by the matching Write
 * overload, and finally replays any unknown fields kept on the object. Each Read loops over field
 * headers until the reader reports none, creates its object lazily, routes known field numbers to
 * members and stores the rest as extension data. StartSubItem and EndSubItem must bracket every
 * nested call with the same token, and GetKeyImpl maps a type to its key through knownTypes.
 */
namespace Com.Cyvenex.H1.Communication
{

  public sealed partial class CommunicationSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills an SCUseActiveCode from the reader. Field 1 carries repeated CodeResult
    /// sub-messages, and every other field number is kept as extension data on the instance.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCUseActiveCode Read(global::Com.Cyvenex.H1.Communication.SCUseActiveCode instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns the next field number, or zero once the current message or
      // enclosing sub-item has no bytes left, which ends the loop.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            // The object is created only when first needed. A caller that passes an existing
            // instance has that object filled instead, so Read also serves to merge wire data into
            // an object that already exists.
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCUseActiveCode newInstance = new global::Com.Cyvenex.H1.Communication.SCUseActiveCode();
              // NoteObject records the freshly created object with the reader before any field is
              // read into it; the same three-step pattern repeats in every branch below.
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Elements are read with the list already held in itemList as the target when one
            // exists.
            global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CodeResult> list = instance.itemList;
            if (list == null)
            {
              list = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.CodeResult>();
            }
            // The field number is kept so that TryReadFieldHeader below consumes the next header
            // only when it is the same field. With three CodeResult elements sent back to back
            // under field 1, all three are read in this one do loop.
            int key = source.FieldNumber;
            do
            {
              // StartSubItem reads the element's length prefix and limits the reader to that many
              // bytes, so the nested Read stops at the element's end; EndSubItem with the same
              // token restores the outer limit.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the CodeResult Read build a fresh object for every element
              // instead of merging into an earlier one.
              global::Com.Cyvenex.H1.Communication.CodeResult codeResult = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.CodeResult) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(codeResult);
            }
            while (source.TryReadFieldHeader(key));
            // Control goes back to the outer loop for the next header. If more field 1 elements
            // appear after some other field, this case simply runs again.
            continue;
          }
          // Any field number this type has no member for is kept on the instance as extension
          // data, so a later Write can emit it again unchanged.
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCUseActiveCode newInstance = new global::Com.Cyvenex.H1.Communication.SCUseActiveCode();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            source.AppendExtensionData(instance);
            // break only leaves the switch; the while loop then reads the next header, so here it
            // has the same effect as continue.
            break;
            
          }
        }
        
      }
      
      // Reached when no field at all was read and no instance was passed in. An empty message
      // still yields a new object, so this Read never returns null.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.SCUseActiveCode newInstance = new global::Com.Cyvenex.H1.Communication.SCUseActiveCode();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Serializes SCUseGoldFinger as four int32 varint fields numbered 1 to 4, each written only
    /// when it is non-zero.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.SCUseGoldFinger instance, global::ProtoBuf.ProtoWriter dest)
    {
      // The runtime type must match exactly; an instance of a derived type is rejected through
      // ThrowUnexpectedSubtype instead of being written with this layout.
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCUseGoldFinger))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCUseGoldFinger), instance.GetType());
      int num1 = instance.addGold;
      // Zero is the protobuf default and is omitted. A reader that sees no field 1 leaves addGold
      // as it was, so a value of 0 costs no bytes.
      if (num1 != 0)
      {
        // Field 1 with Variant wire type gives the tag byte (1 << 3) | 0 = 0x08. addGold = 300
        // then follows as the varint bytes 0xAC 0x02.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      else
      {
      }
      int num2 = instance.delRuby;
      if (num2 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // Negative values are written too. As protobuf int32 varints they are sign-extended to ten
        // bytes, so delRuby = -1 becomes tag 0x10 followed by ten value bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      else
      {
      }
      int num3 = instance.critAdd;
      if (num3 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      else
      {
      }
      int num4 = instance.critOdds;
      if (num4 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      }
      else
      {
      }
      // Unknown fields kept on this object by an earlier Read are written after the known ones, so
      // fields this code has no member for survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Fills SCUseGoldFinger from fields 1 to 4. If a field number occurs more than once on the
    /// wire, each occurrence overwrites the member, so the last value wins.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCUseGoldFinger Read(global::Com.Cyvenex.H1.Communication.SCUseGoldFinger instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCUseGoldFinger newInstance = new global::Com.Cyvenex.H1.Communication.SCUseGoldFinger();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // ReadInt32 decodes the varint as a signed 32-bit value, so the ten-byte encoding of
            // -1 comes back as -1.
            instance.addGold = source.ReadInt32();
            continue;
          }
          
          case 2:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCUseGoldFinger newInstance = new global::Com.Cyvenex.H1.Communication.SCUseGoldFinger();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            instance.delRuby = source.ReadInt32();
            continue;
          }
          
          case 3:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCUseGoldFinger newInstance = new global::Com.Cyvenex.H1.Communication.SCUseGoldFinger();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            instance.critAdd = source.ReadInt32();
            continue;
          }
          
          case 4:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCUseGoldFinger newInstance = new global::Com.Cyvenex.H1.Communication.SCUseGoldFinger();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            instance.critOdds = source.ReadInt32();
            continue;
          }
          
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCUseGoldFinger newInstance = new global::Com.Cyvenex.H1.Communication.SCUseGoldFinger();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Unrecognised fields are stored on the instance rather than skipped, and Write above
            // appends them again after fields 1 to 4.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // An empty payload, or one whose fields all failed to match, still returns a new
      // SCUseGoldFinger here.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.SCUseGoldFinger newInstance = new global::Com.Cyvenex.H1.Communication.SCUseGoldFinger();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes each MineralHistory in historyList as its own field 1 entry. Repeated messages are
    /// written unpacked, one length-delimited sub-item per element, in list order.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.SCViewDefendHistory instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCViewDefendHistory))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCViewDefendHistory), instance.GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralHistory> list = instance.historyList;
      // A null list and an empty list both produce no field 1 bytes at all.
      if (list != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.MineralHistory mineralHistory in list)
        {
          // The String wire type marks a length-delimited value. For field 1 the tag byte is (1 <<
          // 3) | 2 = 0x0A, followed by the element's length and bytes.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // The length prefix is settled by EndSubItem only after the nested Write has produced
          // the element's bytes, so StartSubItem and EndSubItem must pair around each element.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) mineralHistory, dest);
          // Overload resolution picks the MineralHistory Write, which writes that element's own
          // fields inside the sub-item.
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(mineralHistory, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads SCViewDefendHistory, whose only known field is field 1, a repeated MineralHistory
    /// message. All other field numbers go into extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCViewDefendHistory Read(global::Com.Cyvenex.H1.Communication.SCViewDefendHistory instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCViewDefendHistory newInstance = new global::Com.Cyvenex.H1.Communication.SCViewDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Elements are read with the list already held in historyList as the target when one
            // exists.
            global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralHistory> list = instance.historyList;
            if (list == null)
            {
              list = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralHistory>();
            }
            // Keeping the field number lets consecutive field 1 entries be read in one pass.
            // Entries separated by other fields are picked up by re-entering this case.
            int key = source.FieldNumber;
            do
            {
              // Each element is bounded by its own length prefix; the nested Read must not run
              // past EndSubItem's token.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // A null starting value makes every MineralHistory element a separate new object.
              global::Com.Cyvenex.H1.Communication.MineralHistory mineralHistory = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.MineralHistory) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(mineralHistory);
            }
            while (source.TryReadFieldHeader(key));
            continue;
          }
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCViewDefendHistory newInstance = new global::Com.Cyvenex.H1.Communication.SCViewDefendHistory();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Unknown fields are preserved on the instance so that Write can replay them.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // Guarantees a non-null result even for a zero-length message.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.SCViewDefendHistory newInstance = new global::Com.Cyvenex.H1.Communication.SCViewDefendHistory();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Same layout as SCViewDefendHistory, but with detailList: each MineralHistoryDetail becomes
    /// one field 1 sub-item, in list order.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail), instance.GetType());
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralHistoryDetail> list = instance.detailList;
      // Null and empty detailList both write nothing for field 1.
      if (list != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.MineralHistoryDetail mineralHistoryDetail in list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // Each element gets its own length prefix, so elements of different sizes can follow one
          // another under the same tag.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) mineralHistoryDetail, dest);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(mineralHistoryDetail, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads SCViewDefendHistoryDetail, collecting repeated MineralHistoryDetail messages from
    /// field 1 and keeping every other field as extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail Read(global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail newInstance = new global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Elements are read with the list already held in detailList as the target when one
            // exists.
            global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralHistoryDetail> list = instance.detailList;
            if (list == null)
            {
              list = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.MineralHistoryDetail>();
            }
            // TryReadFieldHeader compares the next header against this number and consumes it only
            // on a match, which is what ends the do loop.
            int key = source.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Null is passed so each element is decoded into a new MineralHistoryDetail object.
              global::Com.Cyvenex.H1.Communication.MineralHistoryDetail mineralHistoryDetail = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.MineralHistoryDetail) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list.Add(mineralHistoryDetail);
            }
            while (source.TryReadFieldHeader(key));
            continue;
          }
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail newInstance = new global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Any other field number is stored rather than dropped.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // A message with no fields still produces an object here.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail newInstance = new global::Com.Cyvenex.H1.Communication.SCViewDefendHistoryDetail();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// SCWorshipGet has no mapped fields. After the type check only extension data is written, so
    /// an instance without any writes zero bytes.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.SCWorshipGet instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCWorshipGet))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCWorshipGet), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// With no known field numbers, every field read goes straight into extension data, which is
    /// why no switch is needed.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCWorshipGet Read(global::Com.Cyvenex.H1.Communication.SCWorshipGet instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        
        {
          // The instance is still created lazily, on the first unknown field.
          if (instance == null)
          {
            global::Com.Cyvenex.H1.Communication.SCWorshipGet newInstance = new global::Com.Cyvenex.H1.Communication.SCWorshipGet();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
          }
          source.AppendExtensionData(instance);
        }
      }
      
      // An empty payload, the usual case for a message with no fields, lands here and still
      // returns a new object.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.SCWorshipGet newInstance = new global::Com.Cyvenex.H1.Communication.SCWorshipGet();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Like SCWorshipGet, only the exact-type check and any stored extension data are written.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.SCWorshipGive instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SCWorshipGive))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SCWorshipGive), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Every field on the wire is unknown to this type and is kept as extension data; the result is
    /// never null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SCWorshipGive Read(global::Com.Cyvenex.H1.Communication.SCWorshipGive instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        
        {
          if (instance == null)
          {
            global::Com.Cyvenex.H1.Communication.SCWorshipGive newInstance = new global::Com.Cyvenex.H1.Communication.SCWorshipGive();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
          }
          source.AppendExtensionData(instance);
        }
      }
      
      // Zero-length input ends the loop immediately, and the object is created here.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.SCWorshipGive newInstance = new global::Com.Cyvenex.H1.Communication.SCWorshipGive();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes heroId as field 1 and frameNum as field 2, both int32 varints, skipping each one that
    /// is zero.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.SkillRelease instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.SkillRelease))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.SkillRelease), instance.GetType());
      int num1 = instance.heroId;
      // heroId = 0 is not sent. A reader then sees no field 1 and keeps whatever heroId the target
      // object already held.
      if (num1 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      else
      {
      }
      int num2 = instance.frameNum;
      // For frameNum = 5 the bytes are tag 0x10 then 0x05; for frameNum = 0 nothing is written.
      if (num2 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      else
      {
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads SkillRelease from fields 1 and 2. Later duplicates overwrite earlier ones, and other
    /// field numbers go into extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.SkillRelease Read(global::Com.Cyvenex.H1.Communication.SkillRelease instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SkillRelease newInstance = new global::Com.Cyvenex.H1.Communication.SkillRelease();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // ReadInt32 reads a varint and narrows it to a signed 32-bit value.
            instance.heroId = source.ReadInt32();
            continue;
          }
          
          case 2:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SkillRelease newInstance = new global::Com.Cyvenex.H1.Communication.SkillRelease();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Same decoding as heroId, for field 2.
            instance.frameNum = source.ReadInt32();
            continue;
          }
          
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.SkillRelease newInstance = new global::Com.Cyvenex.H1.Communication.SkillRelease();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Unknown fields are kept so a round trip through Write preserves them.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // Guarantees a non-null SkillRelease even when no field was present.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.SkillRelease newInstance = new global::Com.Cyvenex.H1.Communication.SkillRelease();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes player and unionApply as nested messages in fields 1 and 2. A null member is left out
    /// rather than written as an empty sub-item.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.UnionApplyInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.UnionApplyInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.UnionApplyInfo), instance.GetType());
      global::Com.Cyvenex.H1.Communication.InstPlayer player = instance.player;
      if (player != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) player, dest);
        // The InstPlayer overload writes the player's own fields between the sub-item start and
        // end, and EndSubItem then fixes the length prefix.
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(player, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      else
      {
      }
      global::Com.Cyvenex.H1.Communication.InstUnionApply unionApply = instance.unionApply;
      if (unionApply != null)
      {
        // Field 2 as a length-delimited value gives the tag byte (2 << 3) | 2 = 0x12.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) unionApply, dest);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(unionApply, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      else
      {
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads UnionApplyInfo: field 1 into player, field 2 into unionApply, and anything else into
    /// extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.UnionApplyInfo Read(global::Com.Cyvenex.H1.Communication.UnionApplyInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionApplyInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionApplyInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // The current player, possibly null, is handed to the nested Read. A second field 1 on
            // the wire therefore merges into the object built from the first, following protobuf's
            // message-merge rule, instead of replacing it.
            global::Com.Cyvenex.H1.Communication.InstPlayer instPlayer1 = instance.player;
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Com.Cyvenex.H1.Communication.InstPlayer obj1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(instPlayer1, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
            global::Com.Cyvenex.H1.Communication.InstPlayer instPlayer2 = obj1;
            // The member is assigned only when the nested Read returns a non-null object;
            // otherwise the existing value stays.
            if (instPlayer2 == null)
              continue;
            instance.player = instPlayer2;
            continue;
          }
          case 2:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionApplyInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionApplyInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Same merge behaviour as player: an existing unionApply is passed in and filled, not
            // discarded.
            global::Com.Cyvenex.H1.Communication.InstUnionApply instUnionApply1 = instance.unionApply;
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Com.Cyvenex.H1.Communication.InstUnionApply obj1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(instUnionApply1, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
            global::Com.Cyvenex.H1.Communication.InstUnionApply instUnionApply2 = obj1;
            if (instUnionApply2 == null)
              continue;
            instance.unionApply = instUnionApply2;
            continue;
          }
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionApplyInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionApplyInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Unrecognised fields are stored on the instance.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // An empty UnionApplyInfo message still yields an object, with player and unionApply left as
      // the constructor set them.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.UnionApplyInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionApplyInfo();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes unionId as a varint in field 1 and unionName as a length-prefixed UTF-8 string in
    /// field 2.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.UnionInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.UnionInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.UnionInfo), instance.GetType());
      int num = instance.unionId;
      // unionId = 0 is omitted, as for every int field in this type model.
      if (num != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      else
      {
      }
      string str = instance.unionName;
      // Both null and empty names are omitted. When read back, an empty name therefore leaves
      // unionName at whatever the target object already held, not necessarily an empty string.
      if (str != null && !(str == ""))
      {
        // The tag for field 2 as length-delimited is 0x12. The name "ab" then follows as the
        // length byte 0x02 and the bytes 0x61 0x62.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      else
      {
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads UnionInfo from fields 1 and 2, storing other field numbers as extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.UnionInfo Read(global::Com.Cyvenex.H1.Communication.UnionInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // The last field 1 on the wire wins if it is repeated.
            instance.unionId = source.ReadInt32();
            continue;
          }
          
          case 2:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // ReadString reads the length prefix and decodes that many bytes as UTF-8.
            string unionName = source.ReadString();
            // unionName is assigned only when ReadString returns non-null; a null result leaves it
            // untouched.
            if (unionName == null)
              continue;
            instance.unionName = unionName;
            continue;
          }
          
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Unknown fields are preserved for a later Write.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // Ensures a non-null UnionInfo even from an empty message.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.UnionInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionInfo();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes the nested InstPlayer in field 1 and the nested InstUnionPlayer in field 2. Each is
    /// skipped when null and otherwise wrapped in its own length-delimited sub-item.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.UnionPlayerInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.UnionPlayerInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.UnionPlayerInfo), instance.GetType());
      global::Com.Cyvenex.H1.Communication.InstPlayer player = instance.player;
      if (player != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) player, dest);
        // The InstPlayer Write runs inside the sub-item, so its fields are counted in this
        // element's length prefix.
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(player, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      else
      {
      }
      global::Com.Cyvenex.H1.Communication.InstUnionPlayer unionPlayer = instance.unionPlayer;
      if (unionPlayer != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) unionPlayer, dest);
        // Same pattern for unionPlayer, tagged 0x12.
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(unionPlayer, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      else
      {
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads UnionPlayerInfo. Nested fields 1 and 2 merge into any existing player and unionPlayer,
    /// and other fields go to extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.UnionPlayerInfo Read(global::Com.Cyvenex.H1.Communication.UnionPlayerInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionPlayerInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionPlayerInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Passing the existing player means a repeated field 1 merges into one InstPlayer
            // rather than creating a second.
            global::Com.Cyvenex.H1.Communication.InstPlayer instPlayer1 = instance.player;
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Com.Cyvenex.H1.Communication.InstPlayer obj1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(instPlayer1, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
            global::Com.Cyvenex.H1.Communication.InstPlayer instPlayer2 = obj1;
            // A null result keeps the previous player.
            if (instPlayer2 == null)
              continue;
            instance.player = instPlayer2;
            continue;
          }
          case 2:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionPlayerInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionPlayerInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // The existing unionPlayer is the merge target for field 2.
            global::Com.Cyvenex.H1.Communication.InstUnionPlayer instUnionPlayer1 = instance.unionPlayer;
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Com.Cyvenex.H1.Communication.InstUnionPlayer obj1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(instUnionPlayer1, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
            global::Com.Cyvenex.H1.Communication.InstUnionPlayer instUnionPlayer2 = obj1;
            // The member is replaced only by a non-null result.
            if (instUnionPlayer2 == null)
              continue;
            instance.unionPlayer = instUnionPlayer2;
            continue;
          }
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionPlayerInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionPlayerInfo();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // Always returns an object. UnionShow's Read relies on this when it adds each element to its
      // list.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.UnionPlayerInfo newInstance = new global::Com.Cyvenex.H1.Communication.UnionPlayerInfo();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes the four int32 members classId, propId, objId and valNum as fields 1 to 4, each
    /// omitted when zero.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.UnionReward instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.UnionReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.UnionReward), instance.GetType());
      int num1 = instance.classId;
      // A UnionReward whose four members are all zero and that carries no extension data writes
      // zero bytes.
      if (num1 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      else
      {
      }
      int num2 = instance.propId;
      if (num2 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      else
      {
      }
      int num3 = instance.objId;
      if (num3 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      else
      {
      }
      int num4 = instance.valNum;
      if (num4 != 0)
      {
        // valNum = 1 is written as tag 0x20 then 0x01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      }
      else
      {
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads UnionReward from fields 1 to 4, keeping any other field as extension data; repeated
    /// numbers overwrite earlier values.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.UnionReward Read(global::Com.Cyvenex.H1.Communication.UnionReward instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionReward newInstance = new global::Com.Cyvenex.H1.Communication.UnionReward();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Each case assigns its member directly; fields that are absent keep the value the
            // object already had.
            instance.classId = source.ReadInt32();
            continue;
          }
          
          case 2:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionReward newInstance = new global::Com.Cyvenex.H1.Communication.UnionReward();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            instance.propId = source.ReadInt32();
            continue;
          }
          
          case 3:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionReward newInstance = new global::Com.Cyvenex.H1.Communication.UnionReward();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            instance.objId = source.ReadInt32();
            continue;
          }
          
          case 4:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionReward newInstance = new global::Com.Cyvenex.H1.Communication.UnionReward();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            instance.valNum = source.ReadInt32();
            continue;
          }
          
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionReward newInstance = new global::Com.Cyvenex.H1.Communication.UnionReward();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Unrecognised fields are stored on the instance.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // Returns a new object when the input was empty.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.UnionReward newInstance = new global::Com.Cyvenex.H1.Communication.UnionReward();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes the InstUnion in field 1 as one sub-item, then each UnionPlayerInfo in info as its
    /// own field 2 sub-item.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.UnionShow instance, global::ProtoBuf.ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (global::Com.Cyvenex.H1.Communication.UnionShow))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.UnionShow), instance.GetType());
      // The union member is omitted entirely when null.
      global::Com.Cyvenex.H1.Communication.InstUnion union = instance.union;
      if (union != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) union, dest);
        global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(union, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      else
      {
      }
      // Each element nests its own InstPlayer and InstUnionPlayer sub-items, so UnionShow carries
      // two levels of length prefixes below it.
      global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.UnionPlayerInfo> info = instance.info;
      if (info != null)
      {
        foreach (global::Com.Cyvenex.H1.Communication.UnionPlayerInfo unionPlayerInfo in info)
        {
          // Every element repeats the field 2 tag, since repeated messages are written unpacked.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) unionPlayerInfo, dest);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(unionPlayerInfo, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Unknown fields come last, after union and info.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads UnionShow. Field 1 merges into the existing union, field 2 collects repeated
    /// UnionPlayerInfo elements, and other fields become extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.UnionShow Read(global::Com.Cyvenex.H1.Communication.UnionShow instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionShow newInstance = new global::Com.Cyvenex.H1.Communication.UnionShow();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // The current union is the merge target, so a repeated field 1 combines into one
            // InstUnion.
            global::Com.Cyvenex.H1.Communication.InstUnion instUnion1 = instance.union;
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Com.Cyvenex.H1.Communication.InstUnion obj1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(instUnion1, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
            global::Com.Cyvenex.H1.Communication.InstUnion instUnion2 = obj1;
            // A null result leaves union unchanged.
            if (instUnion2 == null)
              continue;
            instance.union = instUnion2;
            continue;
          }
          case 2:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionShow newInstance = new global::Com.Cyvenex.H1.Communication.UnionShow();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Elements are read with the list already held in info as the target when one exists.
            global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.UnionPlayerInfo> list = instance.info;
            if (list == null)
            {
              list = new global::System.Collections.Generic.List<global::Com.Cyvenex.H1.Communication.UnionPlayerInfo>();
            }
            // Consecutive field 2 elements are consumed by the do loop; field 2 entries separated
            // by other fields re-enter this case.
            int key = source.FieldNumber;
            do
            {
              // Starting each element from null makes UnionPlayerInfo's Read create a separate
              // object for every element.
              global::Com.Cyvenex.H1.Communication.UnionPlayerInfo unionPlayerInfo1 = (global::Com.Cyvenex.H1.Communication.UnionPlayerInfo) null;
              global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::Com.Cyvenex.H1.Communication.UnionPlayerInfo obj1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read(unionPlayerInfo1, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
              global::Com.Cyvenex.H1.Communication.UnionPlayerInfo unionPlayerInfo2 = obj1;
              // UnionPlayerInfo's Read above always returns a non-null object, even for an empty
              // sub-item, so no null check is needed before adding.
              list.Add(unionPlayerInfo2);
            }
            while (source.TryReadFieldHeader(key));
            continue;
          }
          default:
          {
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.UnionShow newInstance = new global::Com.Cyvenex.H1.Communication.UnionShow();
              global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }
            // Unknown fields are kept on the instance.
            source.AppendExtensionData(instance);
            break;
            
          }
        }
        
      }
      
      // An empty UnionShow message still yields an object.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.UnionShow newInstance = new global::Com.Cyvenex.H1.Communication.UnionShow();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }
      return instance;
    }
    
    /// <summary>
    /// Resolves a type to the integer key this model uses for it by looking it up in knownTypes. A
    /// type that is not registered there gets -1.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type type)
    {
      int num;
      if (CommunicationSerializer.knownTypes.TryGetValue(type, out num))
        return num;
      return -1;
    }
  }
}
