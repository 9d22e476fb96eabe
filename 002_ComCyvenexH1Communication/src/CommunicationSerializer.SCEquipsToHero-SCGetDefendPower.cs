/*
 * Hand-written protobuf encoding and decoding for a group of server-to-client messages, one Write
 * and one Read overload per message type on the partial CommunicationSerializer type model. Each
 * Write first rejects derived runtime types. It then emits only non-zero ints and non-empty
 * strings, writes nested messages and every list element as length-delimited sub-items through the
 * matching Write overloads, and ends by appending retained unknown fields. Each Read walks field
 * headers until the current message ends, creating the message lazily and registering it with the
 * reader. It passes nested data to the matching Read overloads and keeps unrecognised field
 * numbers as extension data. Field numbers and wire types in each Write must match the cases in
 * the paired Read, or data written by one side lands in the wrong member or in extension data on
 * the other.
 */
namespace Com.Cyvenex.H1.Communication
{
    using pb = global::ProtoBuf;
    using Meta = global::ProtoBuf.Meta;
    using System.Collections.Generic;
    
    
    public sealed partial class CommunicationSerializer : pb::Meta.TypeModel
    {
        /// <summary>
        /// Writes skills as field 1 and equipment as field 2, each element as its own
        /// length-delimited record, and then any unknown fields kept from an earlier read.
        /// </summary>
        private static void Write(SCEquipsToHero a, pb::ProtoWriter b)
        {
            // Only the exact declared type is handled; an instance of a derived type would carry
            // members this method cannot encode, so it is refused instead of being written
            // partially.
            if (((object)(a.GetType()) != typeof(SCEquipsToHero)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipsToHero), a.GetType());
            }
            // A null list and an empty list both write nothing, so either one reads back as zero
            // field 1 records.
            if ((a.heroSkills != null))
            {
                	List<InstHeroSkill> heroSkills = a.heroSkills;
                
    				// Elements are written unpacked, one header per element in list order, so a
    				// list of three skills produces three consecutive field 1 records.
    				for (int i = 0; i < heroSkills.Count; i++)
    				{                    
                        InstHeroSkill iter = heroSkills [i];
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                // The token from StartSubItem must be passed to EndSubItem after the nested Write;
                // the pair brackets the element so that its length prefix covers exactly the bytes
                // written in between.
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
    		if ((a.instHeroEquip != null))
            {
                	List<InstHeroEquip> instHeroEquips = a.instHeroEquip;
                
    				for (int i = 0; i < instHeroEquips.Count; i++)
    				{                    
                        InstHeroEquip iter = instHeroEquips [i];
                // Equipment goes under field 2 after all skills, but the paired Read handles
                // either order because it dispatches on each header it meets.
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
            // Re-emits field data this code does not recognise, as captured by AppendExtensionData
            // during a read, so a read followed by a write keeps those fields instead of dropping
            // them.
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes into a, which may be an existing instance to merge into or null; reading stops
        /// when ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item.
        /// </summary>
        private static SCEquipsToHero Read(SCEquipsToHero a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The message is created only when its first field arrives and is handed
                        // to NoteObject right away; each case repeats this check because any field
                        // number can come first.
                        if ((a == null))
                        {
                            a = new SCEquipsToHero();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<InstHeroSkill> heroSkills = a.heroSkills;
                        if ((heroSkills == null))
                        {
                            heroSkills = new List<InstHeroSkill>();
                        }
                        // Consecutive records with the same number are consumed together:
                        // TryReadFieldHeader moves on only if the next header is field 1 again, so
                        // for records 1, 1, 2 the loop reads two skills and leaves field 2 to the
                        // outer switch.
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
							// Passing default(InstHeroSkill), which is null, makes the nested Read
							// build a new element for every record instead of merging into an
							// earlier one.
							InstHeroSkill item0 = Read(default(InstHeroSkill), b);
							pb::ProtoReader.EndSubItem(token0, b);
							heroSkills.Add(item0);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    case 2:
                        if ((a == null))
                        {
                            a = new SCEquipsToHero();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<InstHeroEquip> instHeroEquips = a.instHeroEquip;
                        if ((instHeroEquips == null))
                        {
                            instHeroEquips = new List<InstHeroEquip>();
                        }
                        // Same grouping as for field 1: a run of field 2 records is read in one
                        // pass, and a later run after some other field enters this case again.
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token1 = pb::ProtoReader.StartSubItem(b);
							InstHeroEquip item1 = Read(default(InstHeroEquip), b);
							pb::ProtoReader.EndSubItem(token1, b);
							instHeroEquips.Add(item1);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    // Unknown field numbers are kept on the message as extension data instead of
                    // being dropped, which lets the matching Write append them back.
                    default:
                        if ((a == null))
                        {
                            a = new SCEquipsToHero();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            // An empty stream or empty sub-item reaches this point without any field, so this
            // guarantees the method returns an instance rather than null.
            if ((a == null))
            {
                a = new SCEquipsToHero();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes the single nested equipment message under field 1 and omits the field entirely
        /// when it is null.
        /// </summary>
        private static void Write(SCEquipToHero a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCEquipToHero)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipToHero), a.GetType());
            }
            if ((a.instHeroEquip != null))
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(a.instHeroEquip, b);
                Write(a.instHeroEquip, b);
                pb::ProtoWriter.EndSubItem(token, b);
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Field 1 holds one nested message; any other number becomes extension data.
        /// </summary>
        private static SCEquipToHero Read(SCEquipToHero a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCEquipToHero();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        // The value the message already holds, if any, is handed to the nested
                        // Read so that it can fill that object rather than starting from nothing.
                        InstHeroEquip subBuilder0 = a.instHeroEquip;
						pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
						InstHeroEquip finalValue0 = Read(subBuilder0, b);
						pb::ProtoReader.EndSubItem(token0, b);
                        // The member is replaced only by a non-null result, so a null from the
                        // nested Read keeps whatever value was there before.
                        if ((finalValue0 != null))
                        {
                            a.instHeroEquip = finalValue0;
                        }
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCEquipToHero();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCEquipToHero();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// SCEvolvementHero has no known fields, so only retained unknown data is written, and a
        /// freshly created instance encodes to zero bytes.
        /// </summary>
        private static void Write(SCEvolvementHero a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCEvolvementHero)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCEvolvementHero), a.GetType());
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// With no known field numbers, every field read here goes to the default branch and
        /// becomes extension data.
        /// </summary>
        private static SCEvolvementHero Read(SCEvolvementHero a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // This is the only case, so any field present in the stream is kept as
                    // extension data.
                    default:
                        if ((a == null))
                        {
                            a = new SCEvolvementHero();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCEvolvementHero();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes each box result as its own field 1 record; a null or empty list writes nothing.
        /// </summary>
        private static void Write(SCExpeditionBox a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCExpeditionBox)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCExpeditionBox), a.GetType());
            }
            if ((a.result != null))
            {
                	List<ExpeditionBoxResult> results = a.result;
                
    				// Two results produce two field 1 records in list order, and the paired Read
    				// adds them in the order it meets them.
    				for (int i = 0; i < results.Count; i++)
    				{                    
                        ExpeditionBoxResult iter = results [i];
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        private static SCExpeditionBox Read(SCExpeditionBox a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCExpeditionBox();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<ExpeditionBoxResult> results = a.result;
                        if ((results == null))
                        {
                            results = new List<ExpeditionBoxResult>();
                        }
                        // Records with number 1 that follow each other directly are taken in this
                        // one loop through TryReadFieldHeader.
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
							ExpeditionBoxResult item0 = Read(default(ExpeditionBoxResult), b);
							pb::ProtoReader.EndSubItem(token0, b);
							results.Add(item0);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCExpeditionBox();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCExpeditionBox();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes the nested fight information under field 1 only when it is not null.
        /// </summary>
        private static void Write(SCExpeditionEmploy a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCExpeditionEmploy)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCExpeditionEmploy), a.GetType());
            }
            if ((a.fightInfo != null))
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(a.fightInfo, b);
                Write(a.fightInfo, b);
                pb::ProtoWriter.EndSubItem(token, b);
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        private static SCExpeditionEmploy Read(SCExpeditionEmploy a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCExpeditionEmploy();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        // An existing fightInfo is passed to the nested Read so that it can be
                        // filled in place, and is replaced below only by a non-null result.
                        PlayerFightingObj subBuilder0 = a.fightInfo;
						pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
						PlayerFightingObj finalValue0 = Read(subBuilder0, b);
						pb::ProtoReader.EndSubItem(token0, b);
                        if ((finalValue0 != null))
                        {
                            a.fightInfo = finalValue0;
                        }
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCExpeditionEmploy();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCExpeditionEmploy();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// SCFinishTask combines a repeated task list under field 1 with a single string under
        /// field 2.
        /// </summary>
        private static void Write(SCFinishTask a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCFinishTask)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCFinishTask), a.GetType());
            }
            if ((a.playerTask != null))
            {
                	List<InstPlayerTask> playerTasks = a.playerTask;
                
    				for (int i = 0; i < playerTasks.Count; i++)
    				{                    
                        InstPlayerTask iter = playerTasks [i];
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
    		// Null and "" are both left out, so a playerExpStr of "" does not appear on the wire
    		// and reads back as whatever the receiving instance already held.
    		if (((a.playerExpStr != null) 
    					&& (a.playerExpStr != "")))
            {
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, b);
                pb::ProtoWriter.WriteString(a.playerExpStr, b);
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// A mix of field 1 and field 2 in any order is accepted; field 1 runs are read in groups
        /// and field 2 sets the string.
        /// </summary>
        private static SCFinishTask Read(SCFinishTask a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCFinishTask();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<InstPlayerTask> playerTasks = a.playerTask;
                        if ((playerTasks == null))
                        {
                            playerTasks = new List<InstPlayerTask>();
                        }
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
							InstPlayerTask item0 = Read(default(InstPlayerTask), b);
							pb::ProtoReader.EndSubItem(token0, b);
							playerTasks.Add(item0);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    case 2:
                        if ((a == null))
                        {
                            a = new SCFinishTask();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        // ReadString consumes the length-delimited value; the member is assigned
                        // only when the result is non-null.
                        string value0 = b.ReadString();
                        if ((value0 != null))
                        {
                            a.playerExpStr = value0;
                        }
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCFinishTask();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCFinishTask();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes each gamble result as its own field 1 record; a null or empty list writes
        /// nothing.
        /// </summary>
        private static void Write(SCGamble a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCGamble)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCGamble), a.GetType());
            }
            if ((a.itemList != null))
            {
                	List<GambleResult> items = a.itemList;
                
    				for (int i = 0; i < items.Count; i++)
    				{                    
                        GambleResult iter = items [i];
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        private static SCGamble Read(SCGamble a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCGamble();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<GambleResult> items = a.itemList;
                        if ((items == null))
                        {
                            items = new List<GambleResult>();
                        }
                        // A run of adjacent field 1 records is read in one pass; field 1 records
                        // that are separated by other fields enter this case again.
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
							GambleResult item0 = Read(default(GambleResult), b);
							pb::ProtoReader.EndSubItem(token0, b);
							items.Add(item0);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCGamble();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCGamble();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// SCGameState writes three int flags as varints under fields 1, 2 and 4, with a repeated
        /// task list as field 3 between them.
        /// </summary>
        private static void Write(SCGameState a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCGameState)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCGameState), a.GetType());
            }
            // Zero is the omitted value: isShowArena of 0 writes nothing, while 5 writes the field
            // 1 header followed by the varint 5; a negative value is still written, as a ten-byte
            // varint under standard protobuf int32 encoding.
            if ((a.isShowArena != 0))
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, b);
                pb::ProtoWriter.WriteInt32(a.isShowArena, b);
            }
    		if ((a.isShowMail != 0))
            {
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, b);
                pb::ProtoWriter.WriteInt32(a.isShowMail, b);
            }
            if ((a.playerTask != null))
            {
                	List<InstPlayerTask> playerTasks = a.playerTask;
                
    				for (int i = 0; i < playerTasks.Count; i++)
    				{                    
                        InstPlayerTask iter = playerTasks [i];
                // Task records take field 3 here, while SCFinishTask uses field 1 for the same
                // element type; each message keeps its own numbering.
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
    		if ((a.isFreeGamble != 0))
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, b);
                pb::ProtoWriter.WriteInt32(a.isFreeGamble, b);
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Fields 1, 2 and 4 are plain ints, field 3 is the repeated task list, and any other
        /// number becomes extension data.
        /// </summary>
        private static SCGameState Read(SCGameState a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCGameState();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        // The value is assigned without a check, so if field 1 appears twice the
                        // later value overwrites the earlier one.
                        int value0 = b.ReadInt32();
                        a.isShowArena = value0;
                        break;
                    case 2:
                        if ((a == null))
                        {
                            a = new SCGameState();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        int value1 = b.ReadInt32();
                        a.isShowMail = value1;
                        break;
                    case 3:
                        if ((a == null))
                        {
                            a = new SCGameState();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<InstPlayerTask> playerTasks = a.playerTask;
                        if ((playerTasks == null))
                        {
                            playerTasks = new List<InstPlayerTask>();
                        }
                        // Reads the run of adjacent field 3 task records, using the same grouping
                        // as the other list fields.
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
							InstPlayerTask item0 = Read(default(InstPlayerTask), b);
							pb::ProtoReader.EndSubItem(token0, b);
							playerTasks.Add(item0);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    case 4:
                        if ((a == null))
                        {
                            a = new SCGameState();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        // An absent field 4 leaves isFreeGamble at whatever value the new or
                        // passed instance already held, since no zero is written for it.
                        int value2 = b.ReadInt32();
                        a.isFreeGamble = value2;
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCGameState();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCGameState();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// SCGameVersion writes five optional strings under fields 1, 2, 3, 4 and 6 and a repeated
        /// resource update list under field 5.
        /// </summary>
        private static void Write(SCGameVersion a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCGameVersion)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCGameVersion), a.GetType());
            }
            // The same null-or-empty rule applies to every string here: only values with at least
            // one character go on the wire.
            if (((a.currentVer != null) 
    					&& (a.currentVer != "")))
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                pb::ProtoWriter.WriteString(a.currentVer, b);
            }
    		if (((a.downloadData != null) 
    					&& (a.downloadData != "")))
            {
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, b);
                pb::ProtoWriter.WriteString(a.downloadData, b);
            }
    		if (((a.sqliteUrl != null) 
    					&& (a.sqliteUrl != "")))
            {
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, b);
                pb::ProtoWriter.WriteString(a.sqliteUrl, b);
            }
    		if (((a.unzipPwd != null) 
    					&& (a.unzipPwd != "")))
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, b);
                pb::ProtoWriter.WriteString(a.unzipPwd, b);
            }
            // The list is written between fields 4 and 6 so that the output follows field number
            // order, but the reader accepts any order.
            if ((a.resDownloadUrl != null))
            {
                	List<ConfigGameResourceUpdate> resourceUpdates = a.resDownloadUrl;
                
    				for (int i = 0; i < resourceUpdates.Count; i++)
    				{                    
                        ConfigGameResourceUpdate iter = resourceUpdates [i];
                pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
    		if (((a.appUrl != null) 
    					&& (a.appUrl != "")))
            {
                pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.String, b);
                pb::ProtoWriter.WriteString(a.appUrl, b);
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Each string case keeps the last non-null value read for its number, and field 5 collects
        /// resource updates in groups of adjacent records.
        /// </summary>
        private static SCGameVersion Read(SCGameVersion a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCGameVersion();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        string value0 = b.ReadString();
                        if ((value0 != null))
                        {
                            a.currentVer = value0;
                        }
                        break;
                    case 2:
                        if ((a == null))
                        {
                            a = new SCGameVersion();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        string value1 = b.ReadString();
                        if ((value1 != null))
                        {
                            a.downloadData = value1;
                        }
                        break;
                    case 3:
                        if ((a == null))
                        {
                            a = new SCGameVersion();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        string value2 = b.ReadString();
                        if ((value2 != null))
                        {
                            a.sqliteUrl = value2;
                        }
                        break;
                    case 4:
                        if ((a == null))
                        {
                            a = new SCGameVersion();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        string value3 = b.ReadString();
                        if ((value3 != null))
                        {
                            a.unzipPwd = value3;
                        }
                        break;
                    case 5:
                        if ((a == null))
                        {
                            a = new SCGameVersion();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<ConfigGameResourceUpdate> resourceUpdates = a.resDownloadUrl;
                        if ((resourceUpdates == null))
                        {
                            resourceUpdates = new List<ConfigGameResourceUpdate>();
                        }
                        // Adjacent field 5 records are read in one loop, each into a new
                        // ConfigGameResourceUpdate built from a null starting value.
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
							ConfigGameResourceUpdate item0 = Read(default(ConfigGameResourceUpdate), b);
							pb::ProtoReader.EndSubItem(token0, b);
							resourceUpdates.Add(item0);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    case 6:
                        if ((a == null))
                        {
                            a = new SCGameVersion();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        string value4 = b.ReadString();
                        if ((value4 != null))
                        {
                            a.appUrl = value4;
                        }
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCGameVersion();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCGameVersion();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes each arena report item as its own field 1 record, in list order.
        /// </summary>
        private static void Write(SCGetArenaReport a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCGetArenaReport)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCGetArenaReport), a.GetType());
            }
            if ((a.arenaReportItems != null))
            {
                	List<ArenaReportItem> reportItems = a.arenaReportItems;
                
    				for (int i = 0; i < reportItems.Count; i++)
    				{                    
                        ArenaReportItem iter = reportItems [i];
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, b);
                pb::SubItemToken token = pb::ProtoWriter.StartSubItem(iter, b);
                Write(iter, b);
                pb::ProtoWriter.EndSubItem(token, b);
                    }
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        private static SCGetArenaReport Read(SCGetArenaReport a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCGetArenaReport();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        List<ArenaReportItem> reportItems = a.arenaReportItems;
                        if ((reportItems == null))
                        {
                            reportItems = new List<ArenaReportItem>();
                        }
                        // A run of adjacent field 1 report records is read in one pass before
                        // control returns to the outer switch.
                        fieldNumber = b.FieldNumber;
						do 
						{
							pb::SubItemToken token0 = pb::ProtoReader.StartSubItem(b);
							ArenaReportItem item0 = Read(default(ArenaReportItem), b);
							pb::ProtoReader.EndSubItem(token0, b);
							reportItems.Add(item0);
                        }
						while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCGetArenaReport();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCGetArenaReport();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// SCGetDefendPower has one int field, addNum, written as a varint under field 1 only when
        /// it is non-zero.
        /// </summary>
        private static void Write(SCGetDefendPower a, pb::ProtoWriter b)
        {
            if (((object)(a.GetType()) != typeof(SCGetDefendPower)))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCGetDefendPower), a.GetType());
            }
            if ((a.addNum != 0))
            {
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, b);
                pb::ProtoWriter.WriteInt32(a.addNum, b);
            }
            pb::ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads addNum from field 1 and keeps any other field as extension data; if field 1 is
        /// absent, addNum keeps the instance's existing value.
        /// </summary>
        private static SCGetDefendPower Read(SCGetDefendPower a, pb::ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if ((a == null))
                        {
                            a = new SCGetDefendPower();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        // A repeated field 1 overwrites the earlier value, so the last addNum in
                        // the stream is the one kept.
                        int value0 = b.ReadInt32();
                        a.addNum = value0;
                        break;
                    default:
                        if ((a == null))
                        {
                            a = new SCGetDefendPower();
                            pb::ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if ((a == null))
            {
                a = new SCGetDefendPower();
                pb::ProtoReader.NoteObject(a, b);
            }
            return a;
        }
    }
}
