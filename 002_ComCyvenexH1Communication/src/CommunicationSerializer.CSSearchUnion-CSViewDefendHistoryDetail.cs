/*
 * Encodes and decodes a set of request messages in the protocol-buffer wire format, with one
 * static Write and one static Read overload per message type on this serializer. Each Write
 * rejects subclasses, emits only fields whose values are not zero, null or empty, then re-emits
 * any unknown fields stored on the instance. Each Read loops over field headers until the reader
 * returns zero, dispatches on the field number, creates the target object lazily, and sends
 * unrecognised numbers to extension data. Nested HeroInfo, SkillRelease and HeroCheckInfo values
 * travel inside length-delimited sub-items through their own Write and Read overloads.
 */
using System;
using Com.Cyvenex.H1.Communication;

namespace Com.Cyvenex.H1.Communication
{
  public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes a CSSearchUnion whose only known field is number 1, the int32 unionId. When a
    /// non-null instance is passed in, the fields read here are merged into it; otherwise a new one
    /// is made. For example, the bytes 08 2A give a header for field 1 with varint wire type, then
    /// the value 42, so unionId becomes 42.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSearchUnion Read(global::Com.Cyvenex.H1.Communication.CSSearchUnion instance, ProtoBuf.ProtoReader source)
    {
      // Holds the field number of the current header, taken from the tag by dropping its three
      // wire-type bits.
      int num;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, and that
      // ends the loop. Any positive number is a field to handle.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            // The object is created only when the first field arrives, so a caller that passes an
            // existing instance gets its values merged rather than replaced by a new object.
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSearchUnion CSSearchUnion2;
              // Both locals hold the same new object. One is passed to NoteObject and the other is
              // kept as instance.
              global::Com.Cyvenex.H1.Communication.CSSearchUnion CSSearchUnion1 = CSSearchUnion2 = new global::Com.Cyvenex.H1.Communication.CSSearchUnion();
              // NoteObject registers the new object with the reader, which protobuf-net uses to
              // track object references. It runs before any value is stored into the object.
              ProtoBuf.ProtoReader.NoteObject((object) CSSearchUnion2, source);
              instance = CSSearchUnion1;
            }
            // If field 1 appears more than once, each later value overwrites the earlier one, so
            // the last value in the stream wins.
            int num1 = source.ReadInt32();
            instance.unionId = num1;
            continue;
          // Any field number other than 1 takes this branch and is not dropped.
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSearchUnion CSSearchUnion2;
              global::Com.Cyvenex.H1.Communication.CSSearchUnion CSSearchUnion1 = CSSearchUnion2 = new global::Com.Cyvenex.H1.Communication.CSSearchUnion();
              ProtoBuf.ProtoReader.NoteObject((object) CSSearchUnion2, source);
              instance = CSSearchUnion1;
            }
            // AppendExtensionData copies the raw bytes of the unknown field into the instance's
            // extension store. The matching Write replays those bytes, so fields this code does
            // not know about survive a read-then-write round trip.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // An input with no fields at all never enters the loop. This last creation step makes sure
      // the method still returns an object, so the result is never null.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSearchUnion CSSearchUnion2;
        global::Com.Cyvenex.H1.Communication.CSSearchUnion CSSearchUnion1 = CSSearchUnion2 = new global::Com.Cyvenex.H1.Communication.CSSearchUnion();
        ProtoBuf.ProtoReader.NoteObject((object) CSSearchUnion2, source);
        instance = CSSearchUnion1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSSellGoods as field 1, goodsID, and field 2, sellNum, both as int32 varints, in
    /// field-number order.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSSellGoods instance, ProtoBuf.ProtoWriter dest)
    {
      // This writer knows only the declared fields of CSSellGoods itself. A subclass instance
      // would lose its extra state, so ThrowUnexpectedSubtype raises instead of writing it.
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSSellGoods))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSellGoods), ((object) instance).GetType());
      int num1;
      // Zero is the default, so it is left out entirely. A reader that sees no field 1 keeps
      // goodsID at whatever value the new object was given at construction. For example, goodsID
      // 300 becomes 08 AC 02: the tag, then the low seven bits with the continue bit set, then 2.
      if ((num1 = instance.goodsID) != 0)
      {
        // A field header packs the number and the wire type into one varint: (1 << 3) | 0 = 0x08
        // for a varint field 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 writes a plain varint, so a negative value is sign-extended and takes ten
        // bytes on the wire. A positive value below 128 takes only one.
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      int num2;
      if ((num2 = instance.sellNum) != 0)
      {
        // Field 2 with varint wire type gives the tag byte 0x10.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      // Unknown fields captured by an earlier Read are written after the known ones. Protobuf
      // readers accept fields in any order, so this placement does not change how the message
      // decodes.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Mirrors the CSSellGoods writer. For example, 08 05 10 03 sets goodsID to 5 and then sellNum
    /// to 3. The switch matches on the field number alone and does not look at the wire type before
    /// calling ReadInt32.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSellGoods Read(global::Com.Cyvenex.H1.Communication.CSSellGoods instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods2;
              global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods1 = CSSellGoods2 = new global::Com.Cyvenex.H1.Communication.CSSellGoods();
              ProtoBuf.ProtoReader.NoteObject((object) CSSellGoods2, source);
              instance = CSSellGoods1;
            }
            // ReadInt32 interprets the value according to the wire type of the header just read.
            int num1 = source.ReadInt32();
            instance.goodsID = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods2;
              global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods1 = CSSellGoods2 = new global::Com.Cyvenex.H1.Communication.CSSellGoods();
              ProtoBuf.ProtoReader.NoteObject((object) CSSellGoods2, source);
              instance = CSSellGoods1;
            }
            // If sellNum repeats in the stream, the last occurrence is the value that remains.
            int num3 = source.ReadInt32();
            instance.sellNum = num3;
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods2;
              global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods1 = CSSellGoods2 = new global::Com.Cyvenex.H1.Communication.CSSellGoods();
              ProtoBuf.ProtoReader.NoteObject((object) CSSellGoods2, source);
              instance = CSSellGoods1;
            }
            // Field numbers other than 1 and 2 are kept as extension data, not lost.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods2;
        global::Com.Cyvenex.H1.Communication.CSSellGoods CSSellGoods1 = CSSellGoods2 = new global::Com.Cyvenex.H1.Communication.CSSellGoods();
        ProtoBuf.ProtoReader.NoteObject((object) CSSellGoods2, source);
        instance = CSSellGoods1;
      }
      return instance;
    }

    /// <summary>
    /// CSSellGoodsInShop has no declared fields, so writing it only checks the type and replays
    /// extension data. A new instance with no stored extensions encodes to zero bytes.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop), ((object) instance).GetType());
      // This extension replay is the whole body of the message on the wire.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// With no known fields, every header is treated as unknown, so the loop has no switch. Each
    /// field is appended to the instance's extension data as it arrives.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop Read(global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        // The instance is created on the first field, or after the loop when the stream is empty,
        // so both paths return an object.
        if (instance == null)
        {
          global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop CSSellGoodsInShop2;
          global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop CSSellGoodsInShop1 = CSSellGoodsInShop2 = new global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop();
          ProtoBuf.ProtoReader.NoteObject((object) CSSellGoodsInShop2, source);
          instance = CSSellGoodsInShop1;
        }
        // Each call to AppendExtensionData consumes the value that belongs to the header just
        // read. Without it, the next ReadFieldHeader would start in the middle of that value.
        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop CSSellGoodsInShop2;
        global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop CSSellGoodsInShop1 = CSSellGoodsInShop2 = new global::Com.Cyvenex.H1.Communication.CSSellGoodsInShop();
        ProtoBuf.ProtoReader.NoteObject((object) CSSellGoodsInShop2, source);
        instance = CSSellGoodsInShop1;
      }
      return instance;
    }

    /// <summary>
    /// CSSendDefendInvite also has no declared fields. Its encoded form is exactly the extension
    /// data stored on the instance, if any.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSSendDefendInvite instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSSendDefendInvite))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSendDefendInvite), ((object) instance).GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Every field goes to extension data. An empty input still yields a new CSSendDefendInvite,
    /// not null.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSendDefendInvite Read(global::Com.Cyvenex.H1.Communication.CSSendDefendInvite instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::Com.Cyvenex.H1.Communication.CSSendDefendInvite CSSendDefendInvite2;
          global::Com.Cyvenex.H1.Communication.CSSendDefendInvite CSSendDefendInvite1 = CSSendDefendInvite2 = new global::Com.Cyvenex.H1.Communication.CSSendDefendInvite();
          ProtoBuf.ProtoReader.NoteObject((object) CSSendDefendInvite2, source);
          instance = CSSendDefendInvite1;
        }
        // Skipping this call would leave the reader positioned on an unread value, and the next
        // header would then be read from that value's bytes.
        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSendDefendInvite CSSendDefendInvite2;
        global::Com.Cyvenex.H1.Communication.CSSendDefendInvite CSSendDefendInvite1 = CSSendDefendInvite2 = new global::Com.Cyvenex.H1.Communication.CSSendDefendInvite();
        ProtoBuf.ProtoReader.NoteObject((object) CSSendDefendInvite2, source);
        instance = CSSendDefendInvite1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSSettleExpedition in field-number order. Fields 1 and 2 are int32 copyNum and
    /// isWin, fields 3 and 4 are repeated HeroInfo messages, field 5 is the string seed, field 6 is
    /// the int64 randomSeed, and field 7 is repeated SkillRelease messages.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSSettleExpedition instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSSettleExpedition))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSettleExpedition), ((object) instance).GetType());
      int num1;
      if ((num1 = instance.copyNum) != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      int num2;
      // isWin is an int32. Any non-zero value is written as it is, and zero is omitted like every
      // other default.
      if ((num2 = instance.isWin) != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
      System.Collections.Generic.List<HeroInfo> heroInfos1;
      // A null list writes nothing. An empty list also writes nothing, so after a round trip the
      // reader cannot tell null from empty.
      if ((heroInfos1 = instance.myHeroInfo) != null)
      {
        // Each element is written with its own header rather than as one block. This is required
        // for message elements, which cannot be packed.
        System.Collections.Generic.List<HeroInfo>.Enumerator enumerator = heroInfos1.GetEnumerator();
        while (enumerator.MoveNext())
        {
          HeroInfo heroInfo = enumerator.Current;
          // Length-delimited wire type: (3 << 3) | 2 = 0x1A is the tag byte for each myHeroInfo
          // entry.
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          // StartSubItem opens a length-prefixed region, and the length is fixed when EndSubItem
          // is called with the same token. Every start must be closed in order, including those
          // opened inside the nested Write.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) heroInfo, dest);
          // Recurses into the HeroInfo writer, which writes that message's own fields inside the
          // open sub-item.
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroInfo, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      System.Collections.Generic.List<HeroInfo> heroInfos3;
      if ((heroInfos3 = instance.battleHeroInfo) != null)
      {
        System.Collections.Generic.List<HeroInfo>.Enumerator enumerator = heroInfos3.GetEnumerator();
        while (enumerator.MoveNext())
        {
          HeroInfo heroInfo = enumerator.Current;
          // battleHeroInfo is written as separate field-4 entries (tag 0x22), after all field-3
          // entries.
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) heroInfo, dest);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroInfo, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      string str;
      // Both null and empty seed values are left out. When field 5 is absent, a reader keeps seed
      // as the constructor left it, so an empty string is not guaranteed to come back as empty.
      if ((str = instance.seed) != null && str != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      long num3;
      // randomSeed is 64-bit and uses WriteInt64. A value needing more than seven bits spreads
      // over several varint bytes, up to ten.
      if ((num3 = instance.randomSeed) != 0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
      }
      System.Collections.Generic.List<SkillRelease> skillReleases1;
      if ((skillReleases1 = instance.heroSkillReleaseList) != null)
      {
        System.Collections.Generic.List<SkillRelease>.Enumerator enumerator = skillReleases1.GetEnumerator();
        while (enumerator.MoveNext())
        {
          SkillRelease skillRelease = enumerator.Current;
          // Each SkillRelease entry is tagged with field 7 and is wrapped in its own sub-item like
          // the HeroInfo entries.
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) skillRelease, dest);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(skillRelease, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Extension data goes last, after the final repeated field.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a CSSettleExpedition. Scalar fields overwrite and list fields append, so calling
    /// this with an existing instance merges into it. Fields may arrive in any order, and each case
    /// handles its own number.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSettleExpedition Read(global::Com.Cyvenex.H1.Communication.CSSettleExpedition instance, ProtoBuf.ProtoReader source)
    {
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
        switch (num1)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            int num2 = source.ReadInt32();
            instance.copyNum = num2;
            continue;
          case 2:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            int num4 = source.ReadInt32();
            instance.isWin = num4;
            continue;
          case 3:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            System.Collections.Generic.List<HeroInfo> heroInfoList1;
            // Reuses the list already held in myHeroInfo when there is one, so a merge appends to
            // it. When myHeroInfo is null, a new list is made locally for this pass.
            if ((heroInfoList1 = instance.myHeroInfo) == null)
              heroInfoList1 = new System.Collections.Generic.List<HeroInfo>();
            // The current field number is saved so the loop below can keep consuming headers with
            // that same number without returning to the outer switch.
            int fieldNumber1 = source.FieldNumber;
            // The do-while reads at least one element, because the header for the first element
            // has already been consumed. For example, three field-3 entries in a row take one pass
            // through this case and three iterations.
            do
            {
              System.Collections.Generic.List<HeroInfo> heroInfos1 = heroInfoList1;
              // StartSubItem reads the length prefix and limits the reader to that many bytes.
              // Inside the nested Read, ReadFieldHeader returns 0 at that boundary.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the HeroInfo reader create a new object for every element
              // instead of merging elements into one.
              global::Com.Cyvenex.H1.Communication.HeroInfo CSSettleExpeditionHeroInfo1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.HeroInfo) null, source);
              // EndSubItem checks that the element consumed exactly its declared length and
              // restores the outer limit. It must be called before the next header is read.
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              heroInfos1.Add(CSSettleExpeditionHeroInfo1);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          case 4:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            System.Collections.Generic.List<HeroInfo> heroInfoList2;
            // battleHeroInfo follows the same pattern as myHeroInfo. Entries separated by other
            // fields, such as 4, 5, 4, enter this case twice.
            if ((heroInfoList2 = instance.battleHeroInfo) == null)
              heroInfoList2 = new System.Collections.Generic.List<HeroInfo>();
            int fieldNumber2 = source.FieldNumber;
            do
            {
              System.Collections.Generic.List<HeroInfo> heroInfos1 = heroInfoList2;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Each battle entry is decoded into a new HeroInfo, independent of any earlier
              // entries.
              global::Com.Cyvenex.H1.Communication.HeroInfo CSSettleExpeditionHeroInfo1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.HeroInfo) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              heroInfos1.Add(CSSettleExpeditionHeroInfo1);
            }
            while (source.TryReadFieldHeader(fieldNumber2));
            continue;
          case 5:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            // The string is read from a length-delimited value.
            string str = source.ReadString();
            // Only a non-null result is assigned, so a null read never clears a seed that was
            // already set.
            if (str != null)
            {
              instance.seed = str;
              continue;
            }
            continue;
          case 6:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            // ReadInt64 takes the full 64-bit varint, which matches the WriteInt64 used by the
            // writer.
            long num5 = source.ReadInt64();
            instance.randomSeed = num5;
            continue;
          case 7:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            System.Collections.Generic.List<SkillRelease> skillReleaseList1;
            // The SkillRelease list is taken from heroSkillReleaseList when present, in the same
            // way as the HeroInfo lists.
            if ((skillReleaseList1 = instance.heroSkillReleaseList) == null)
              skillReleaseList1 = new System.Collections.Generic.List<SkillRelease>();
            // As with fields 3 and 4, consecutive field-7 entries are drained in one pass.
            int fieldNumber3 = source.FieldNumber;
            do
            {
              System.Collections.Generic.List<SkillRelease> skillReleases1 = skillReleaseList1;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Each entry is read in full inside its own sub-item before it is added.
              global::Com.Cyvenex.H1.Communication.SkillRelease CSSettleExpeditionSkillRelease1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.SkillRelease) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              skillReleases1.Add(CSSettleExpeditionSkillRelease1);
            }
            while (source.TryReadFieldHeader(fieldNumber3));
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
              global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
              instance = CSSettleExpedition1;
            }
            // Numbers outside 1 to 7 are kept as extension data for the writer to replay.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // A CSSettleExpedition with no fields in the stream is still returned as a new object.
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition2;
        global::Com.Cyvenex.H1.Communication.CSSettleExpedition CSSettleExpedition1 = CSSettleExpedition2 = new global::Com.Cyvenex.H1.Communication.CSSettleExpedition();
        ProtoBuf.ProtoReader.NoteObject((object) CSSettleExpedition2, source);
        instance = CSSettleExpedition1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSSignIn with a single int32 field, curNum, as field 1. For example, curNum 1
    /// becomes 08 01, and curNum 0 writes nothing.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSSignIn instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSSignIn))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSignIn), ((object) instance).GetType());
      int num;
      if ((num = instance.curNum) != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads CSSignIn field 1 into curNum. Every other number is kept in extension data. If curNum
    /// repeats, the last value wins.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSignIn Read(global::Com.Cyvenex.H1.Communication.CSSignIn instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSignIn CSSignIn2;
              global::Com.Cyvenex.H1.Communication.CSSignIn CSSignIn1 = CSSignIn2 = new global::Com.Cyvenex.H1.Communication.CSSignIn();
              ProtoBuf.ProtoReader.NoteObject((object) CSSignIn2, source);
              instance = CSSignIn1;
            }
            // The value is read as an int32 varint, matching the writer.
            int num1 = source.ReadInt32();
            instance.curNum = num1;
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSignIn CSSignIn2;
              global::Com.Cyvenex.H1.Communication.CSSignIn CSSignIn1 = CSSignIn2 = new global::Com.Cyvenex.H1.Communication.CSSignIn();
              ProtoBuf.ProtoReader.NoteObject((object) CSSignIn2, source);
              instance = CSSignIn1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSignIn CSSignIn2;
        global::Com.Cyvenex.H1.Communication.CSSignIn CSSignIn1 = CSSignIn2 = new global::Com.Cyvenex.H1.Communication.CSSignIn();
        ProtoBuf.ProtoReader.NoteObject((object) CSSignIn2, source);
        instance = CSSignIn1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSSqliteUnzipPwd whose only known field is the string version, field 1, sent
    /// length-delimited. For example, "abc" becomes 0A 03 61 62 63: the tag, the byte count, then
    /// the UTF-8 bytes.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd), ((object) instance).GetType());
      string str;
      // Null and empty strings are both omitted, so they look the same on the wire.
      if ((str = instance.version) != null && str != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // WriteString writes a length prefix followed by the UTF-8 bytes. The prefix counts bytes,
        // not characters.
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the version string from field 1 and keeps any other field as extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd Read(global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd CSSqliteUnzipPwd2;
              global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd CSSqliteUnzipPwd1 = CSSqliteUnzipPwd2 = new global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd();
              ProtoBuf.ProtoReader.NoteObject((object) CSSqliteUnzipPwd2, source);
              instance = CSSqliteUnzipPwd1;
            }
            // The reader decodes the length-prefixed UTF-8 bytes back into a string.
            string str = source.ReadString();
            if (str != null)
            {
              // A later field 1 in the same stream replaces this value.
              instance.version = str;
              continue;
            }
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd CSSqliteUnzipPwd2;
              global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd CSSqliteUnzipPwd1 = CSSqliteUnzipPwd2 = new global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd();
              ProtoBuf.ProtoReader.NoteObject((object) CSSqliteUnzipPwd2, source);
              instance = CSSqliteUnzipPwd1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd CSSqliteUnzipPwd2;
        global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd CSSqliteUnzipPwd1 = CSSqliteUnzipPwd2 = new global::Com.Cyvenex.H1.Communication.CSSqliteUnzipPwd();
        ProtoBuf.ProtoReader.NoteObject((object) CSSqliteUnzipPwd2, source);
        instance = CSSqliteUnzipPwd1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSStartExpedition. Field 1 is the int32 copyNum, field 2 the int64 PId, field 3 the
    /// repeated int32 heroIds, and field 4 the repeated HeroCheckInfo messages.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSStartExpedition instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSStartExpedition))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSStartExpedition), ((object) instance).GetType());
      int num1;
      if ((num1 = instance.copyNum) != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      long num2;
      // PId is 64-bit, so it uses WriteInt64. Zero is omitted.
      if ((num2 = instance.PId) != 0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
      }
      System.Collections.Generic.List<int> intList;
      // heroIds are written unpacked, with one header per value. The reader below also accepts the
      // packed form.
      if ((intList = instance.heroIds) != null)
      {
        System.Collections.Generic.List<int>.Enumerator enumerator = intList.GetEnumerator();
        while (enumerator.MoveNext())
        {
          int num3 = enumerator.Current;
          // Each id gets the tag 0x18, which is field 3 with varint wire type. For example,
          // heroIds [7, 9] becomes 18 07 18 09.
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
      }
      System.Collections.Generic.List<HeroCheckInfo> heroCheckInfos1;
      if ((heroCheckInfos1 = instance.heroCheckInfos) != null)
      {
        System.Collections.Generic.List<HeroCheckInfo>.Enumerator enumerator = heroCheckInfos1.GetEnumerator();
        while (enumerator.MoveNext())
        {
          HeroCheckInfo heroCheckInfo = enumerator.Current;
          // Each HeroCheckInfo is tagged 0x22 and wrapped in a sub-item that its own writer fills.
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) heroCheckInfo, dest);
          global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Write(heroCheckInfo, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Extension data is replayed after the list fields.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a CSStartExpedition and merges into instance when one is given. Field 3 accepts both
    /// packed and unpacked encodings.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSStartExpedition Read(global::Com.Cyvenex.H1.Communication.CSStartExpedition instance, ProtoBuf.ProtoReader source)
    {
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
        switch (num1)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition2;
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition1 = CSStartExpedition2 = new global::Com.Cyvenex.H1.Communication.CSStartExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSStartExpedition2, source);
              instance = CSStartExpedition1;
            }
            int num2 = source.ReadInt32();
            instance.copyNum = num2;
            continue;
          case 2:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition2;
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition1 = CSStartExpedition2 = new global::Com.Cyvenex.H1.Communication.CSStartExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSStartExpedition2, source);
              instance = CSStartExpedition1;
            }
            // PId is read with ReadInt64 to match the 64-bit write.
            long num4 = source.ReadInt64();
            instance.PId = num4;
            continue;
          case 3:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition2;
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition1 = CSStartExpedition2 = new global::Com.Cyvenex.H1.Communication.CSStartExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSStartExpedition2, source);
              instance = CSStartExpedition1;
            }
            System.Collections.Generic.List<int> ints1;
            // Reuses the heroIds list already on the instance so a merge appends to it. When
            // heroIds is null, a new list is made locally for this pass.
            if ((ints1 = instance.heroIds) == null)
              ints1 = new System.Collections.Generic.List<int>();
            // A length-delimited field 3 means the packed form: one block of back-to-back varints.
            // For example, 1A 02 07 09 yields 7 and 9 from a single header.
            if (source.WireType == ProtoBuf.WireType.String)
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // HasSubValue returns true while bytes remain inside the packed block, so the loop
              // reads exactly as many ints as the block holds.
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                ints1.Add(source.ReadInt32());
              // Closing the sub-item checks that the block was consumed exactly and restores the
              // outer limit.
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              continue;
            }
            // Unpacked form: each value has its own field-3 header, so 18 07 18 09 goes through
            // this do-while twice.
            int fieldNumber1 = source.FieldNumber;
            do
            {
              ints1.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          case 4:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition2;
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition1 = CSStartExpedition2 = new global::Com.Cyvenex.H1.Communication.CSStartExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSStartExpedition2, source);
              instance = CSStartExpedition1;
            }
            System.Collections.Generic.List<HeroCheckInfo> heroCheckInfos1;
            if ((heroCheckInfos1 = instance.heroCheckInfos) == null)
              heroCheckInfos1 = new System.Collections.Generic.List<HeroCheckInfo>();
            // Consecutive field-4 entries are drained here, one HeroCheckInfo sub-item per header.
            int fieldNumber2 = source.FieldNumber;
            do
            {
              System.Collections.Generic.List<HeroCheckInfo> heroCheckInfos2 = heroCheckInfos1;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Each element is read into a new HeroCheckInfo because null is passed in.
              global::Com.Cyvenex.H1.Communication.HeroCheckInfo CSStartExpeditionHeroCheckInfo1 = global::Com.Cyvenex.H1.Communication.CommunicationSerializer.Read((global::Com.Cyvenex.H1.Communication.HeroCheckInfo) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              heroCheckInfos2.Add(CSStartExpeditionHeroCheckInfo1);
            }
            while (source.TryReadFieldHeader(fieldNumber2));
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition2;
              global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition1 = CSStartExpedition2 = new global::Com.Cyvenex.H1.Communication.CSStartExpedition();
              ProtoBuf.ProtoReader.NoteObject((object) CSStartExpedition2, source);
              instance = CSStartExpedition1;
            }
            // Field numbers this method does not know go to extension data.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition2;
        global::Com.Cyvenex.H1.Communication.CSStartExpedition CSStartExpedition1 = CSStartExpedition2 = new global::Com.Cyvenex.H1.Communication.CSStartExpedition();
        ProtoBuf.ProtoReader.NoteObject((object) CSStartExpedition2, source);
        instance = CSStartExpedition1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSSummonHero with one int32 field, heroId, as field 1. A zero heroId is not
    /// written.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSSummonHero instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSSummonHero))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSSummonHero), ((object) instance).GetType());
      int num;
      if ((num = instance.heroId) != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads heroId from field 1 and keeps any other field in extension data. An empty input yields
    /// a new object.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSSummonHero Read(global::Com.Cyvenex.H1.Communication.CSSummonHero instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSummonHero CSSummonHero2;
              global::Com.Cyvenex.H1.Communication.CSSummonHero CSSummonHero1 = CSSummonHero2 = new global::Com.Cyvenex.H1.Communication.CSSummonHero();
              ProtoBuf.ProtoReader.NoteObject((object) CSSummonHero2, source);
              instance = CSSummonHero1;
            }
            // If the stream repeats field 1, the last heroId read wins.
            int num1 = source.ReadInt32();
            instance.heroId = num1;
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSSummonHero CSSummonHero2;
              global::Com.Cyvenex.H1.Communication.CSSummonHero CSSummonHero1 = CSSummonHero2 = new global::Com.Cyvenex.H1.Communication.CSSummonHero();
              ProtoBuf.ProtoReader.NoteObject((object) CSSummonHero2, source);
              instance = CSSummonHero1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSSummonHero CSSummonHero2;
        global::Com.Cyvenex.H1.Communication.CSSummonHero CSSummonHero1 = CSSummonHero2 = new global::Com.Cyvenex.H1.Communication.CSSummonHero();
        ProtoBuf.ProtoReader.NoteObject((object) CSSummonHero2, source);
        instance = CSSummonHero1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSUnionManage as field 1 unionId (int32), field 2 PId (int64) and field 3 type
    /// (int32). For example, unionId 2, PId 1 and type 0 become 08 02 10 01; type is left out
    /// because it is zero.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSUnionManage instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSUnionManage))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSUnionManage), ((object) instance).GetType());
      int num1;
      if ((num1 = instance.unionId) != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      }
      long num2;
      if ((num2 = instance.PId) != 0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
      }
      int num3;
      // Zero type is indistinguishable from an absent field, so a reader keeps the constructor's
      // type value in that case.
      if ((num3 = instance.type) != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the three known CSUnionManage fields in whatever order they arrive. Each case
    /// overwrites its field, so for duplicates the last value wins.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSUnionManage Read(global::Com.Cyvenex.H1.Communication.CSUnionManage instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage2;
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage1 = CSUnionManage2 = new global::Com.Cyvenex.H1.Communication.CSUnionManage();
              ProtoBuf.ProtoReader.NoteObject((object) CSUnionManage2, source);
              instance = CSUnionManage1;
            }
            int num1 = source.ReadInt32();
            instance.unionId = num1;
            continue;
          case 2:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage2;
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage1 = CSUnionManage2 = new global::Com.Cyvenex.H1.Communication.CSUnionManage();
              ProtoBuf.ProtoReader.NoteObject((object) CSUnionManage2, source);
              instance = CSUnionManage1;
            }
            // PId uses a 64-bit read because it is declared long.
            long num3 = source.ReadInt64();
            instance.PId = num3;
            continue;
          case 3:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage2;
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage1 = CSUnionManage2 = new global::Com.Cyvenex.H1.Communication.CSUnionManage();
              ProtoBuf.ProtoReader.NoteObject((object) CSUnionManage2, source);
              instance = CSUnionManage1;
            }
            int num5 = source.ReadInt32();
            instance.type = num5;
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage2;
              global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage1 = CSUnionManage2 = new global::Com.Cyvenex.H1.Communication.CSUnionManage();
              ProtoBuf.ProtoReader.NoteObject((object) CSUnionManage2, source);
              instance = CSUnionManage1;
            }
            // Any other field number is kept as extension data.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage2;
        global::Com.Cyvenex.H1.Communication.CSUnionManage CSUnionManage1 = CSUnionManage2 = new global::Com.Cyvenex.H1.Communication.CSUnionManage();
        ProtoBuf.ProtoReader.NoteObject((object) CSUnionManage2, source);
        instance = CSUnionManage1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSUpgradeHeroSkill whose only known field is the int64 IHSId, field 1. Zero is
    /// omitted.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill), ((object) instance).GetType());
      long num;
      if ((num = instance.IHSId) != 0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads IHSId from field 1 with a 64-bit read, keeps other fields as extension data, and
    /// returns a new object when nothing is read.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill Read(global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill CSUpgradeHeroSkill2;
              global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill CSUpgradeHeroSkill1 = CSUpgradeHeroSkill2 = new global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill();
              ProtoBuf.ProtoReader.NoteObject((object) CSUpgradeHeroSkill2, source);
              instance = CSUpgradeHeroSkill1;
            }
            // A varint wider than 32 bits still fits here because both the field and the read are
            // 64-bit.
            long num1 = source.ReadInt64();
            instance.IHSId = num1;
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill CSUpgradeHeroSkill2;
              global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill CSUpgradeHeroSkill1 = CSUpgradeHeroSkill2 = new global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill();
              ProtoBuf.ProtoReader.NoteObject((object) CSUpgradeHeroSkill2, source);
              instance = CSUpgradeHeroSkill1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill CSUpgradeHeroSkill2;
        global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill CSUpgradeHeroSkill1 = CSUpgradeHeroSkill2 = new global::Com.Cyvenex.H1.Communication.CSUpgradeHeroSkill();
        ProtoBuf.ProtoReader.NoteObject((object) CSUpgradeHeroSkill2, source);
        instance = CSUpgradeHeroSkill1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSUseActiveCode with one string field, codeNum, as field 1. It is skipped when null
    /// or empty.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSUseActiveCode instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSUseActiveCode))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSUseActiveCode), ((object) instance).GetType());
      string str;
      if ((str = instance.codeNum) != null && str != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads codeNum from field 1 and keeps other numbers as extension data.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSUseActiveCode Read(global::Com.Cyvenex.H1.Communication.CSUseActiveCode instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUseActiveCode CSUseActiveCode2;
              global::Com.Cyvenex.H1.Communication.CSUseActiveCode CSUseActiveCode1 = CSUseActiveCode2 = new global::Com.Cyvenex.H1.Communication.CSUseActiveCode();
              ProtoBuf.ProtoReader.NoteObject((object) CSUseActiveCode2, source);
              instance = CSUseActiveCode1;
            }
            // Only a non-null result replaces codeNum, and a repeated field 1 keeps the last
            // string read.
            string str = source.ReadString();
            if (str != null)
            {
              instance.codeNum = str;
              continue;
            }
            continue;
          default:
            if (instance == null)
            {
              global::Com.Cyvenex.H1.Communication.CSUseActiveCode CSUseActiveCode2;
              global::Com.Cyvenex.H1.Communication.CSUseActiveCode CSUseActiveCode1 = CSUseActiveCode2 = new global::Com.Cyvenex.H1.Communication.CSUseActiveCode();
              ProtoBuf.ProtoReader.NoteObject((object) CSUseActiveCode2, source);
              instance = CSUseActiveCode1;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSUseActiveCode CSUseActiveCode2;
        global::Com.Cyvenex.H1.Communication.CSUseActiveCode CSUseActiveCode1 = CSUseActiveCode2 = new global::Com.Cyvenex.H1.Communication.CSUseActiveCode();
        ProtoBuf.ProtoReader.NoteObject((object) CSUseActiveCode2, source);
        instance = CSUseActiveCode1;
      }
      return instance;
    }

    /// <summary>
    /// CSUseGoldFinger has no declared fields. Its encoding is the extension data on the instance,
    /// which is zero bytes when none is stored.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSUseGoldFinger instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSUseGoldFinger))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSUseGoldFinger), ((object) instance).GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Every field read is unknown to this message and is kept in extension data. An empty stream
    /// still yields a new object.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSUseGoldFinger Read(global::Com.Cyvenex.H1.Communication.CSUseGoldFinger instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::Com.Cyvenex.H1.Communication.CSUseGoldFinger CSUseGoldFinger2;
          global::Com.Cyvenex.H1.Communication.CSUseGoldFinger CSUseGoldFinger1 = CSUseGoldFinger2 = new global::Com.Cyvenex.H1.Communication.CSUseGoldFinger();
          ProtoBuf.ProtoReader.NoteObject((object) CSUseGoldFinger2, source);
          instance = CSUseGoldFinger1;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSUseGoldFinger CSUseGoldFinger2;
        global::Com.Cyvenex.H1.Communication.CSUseGoldFinger CSUseGoldFinger1 = CSUseGoldFinger2 = new global::Com.Cyvenex.H1.Communication.CSUseGoldFinger();
        ProtoBuf.ProtoReader.NoteObject((object) CSUseGoldFinger2, source);
        instance = CSUseGoldFinger1;
      }
      return instance;
    }

    /// <summary>
    /// CSViewDefendHistory carries no declared fields, so only the type check and the extension
    /// replay run.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSViewDefendHistory instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSViewDefendHistory))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSViewDefendHistory), ((object) instance).GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Same shape as the other field-less readers: unknown fields go to extension data, and the
    /// object is created even for empty input.
    /// </summary>
    private static global::Com.Cyvenex.H1.Communication.CSViewDefendHistory Read(global::Com.Cyvenex.H1.Communication.CSViewDefendHistory instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::Com.Cyvenex.H1.Communication.CSViewDefendHistory CSViewDefendHistory2;
          global::Com.Cyvenex.H1.Communication.CSViewDefendHistory CSViewDefendHistory1 = CSViewDefendHistory2 = new global::Com.Cyvenex.H1.Communication.CSViewDefendHistory();
          ProtoBuf.ProtoReader.NoteObject((object) CSViewDefendHistory2, source);
          instance = CSViewDefendHistory1;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        global::Com.Cyvenex.H1.Communication.CSViewDefendHistory CSViewDefendHistory2;
        global::Com.Cyvenex.H1.Communication.CSViewDefendHistory CSViewDefendHistory1 = CSViewDefendHistory2 = new global::Com.Cyvenex.H1.Communication.CSViewDefendHistory();
        ProtoBuf.ProtoReader.NoteObject((object) CSViewDefendHistory2, source);
        instance = CSViewDefendHistory1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a CSViewDefendHistoryDetail with the int64 DHId as field 1. For example, DHId 5
    /// becomes 08 05, and zero writes nothing before the extension data.
    /// </summary>
    private static void Write(global::Com.Cyvenex.H1.Communication.CSViewDefendHistoryDetail instance, ProtoBuf.ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (global::Com.Cyvenex.H1.Communication.CSViewDefendHistoryDetail))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Com.Cyvenex.H1.Communication.CSViewDefendHistoryDetail), ((object) instance).GetType());
      long num;
      if ((num = instance.DHId) != 0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
  }
}
