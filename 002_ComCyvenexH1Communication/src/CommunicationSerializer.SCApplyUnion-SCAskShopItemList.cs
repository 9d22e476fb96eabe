/*
 * Serializes and deserializes a set of message types with protobuf-net, as pairs of static Write
 * and Read overloads on the partial CommunicationSerializer. The overloads call one another for
 * nested message types. Each nested message is wrapped in StartSubItem/EndSubItem, so it travels
 * as a length-prefixed block inside its parent. Writers emit known fields in ascending
 * field-number order and skip values equal to their default, so a reader that sees no entry for a
 * field leaves that member untouched. Readers create their target object lazily on the first
 * field, or after the loop if the message was empty, so passing a null instance still returns an
 * object. Unrecognised fields are kept as extension data on the instance, and the writers emit
 * that data again after the known fields, so unknown content survives a read-then-write round
 * trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : TypeModel
    {
        /// <summary>
        /// Merges an SCApplyUnion message from the reader into instance, creating one if instance
        /// is null, and returns the populated object. Fields already set on a supplied instance
        /// keep their values unless the stream carries that field.
        /// </summary>
        private static SCApplyUnion Read(SCApplyUnion instance, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Inside a nested call, that boundary is the length set by the caller's
            // StartSubItem.
            while((fieldNumber=reader.ReadFieldHeader())>0){
            SubItemToken token;
            if(fieldNumber==1)
            {
                // The object is only built once a field actually arrives. The same guard is
                // repeated in every branch because any field may come first.
                if((object)instance==null)
                {
                    SCApplyUnion created=new SCApplyUnion();
                    // The new object is registered with the reader as soon as it exists, before
                    // any field is assigned to it. This lets protobuf-net's object tracking see it
                    // while its nested members are still being read.
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // Field 1 is a varint. Its value overwrites the member, so if the field appears
                // twice the last occurrence wins.
                int isHaveUion=reader.ReadInt32();
                instance.isHaveUion=isHaveUion;
                continue;
            }
            if(fieldNumber==2)
            {
                if((object)instance==null)
                {
                    SCApplyUnion created=new SCApplyUnion();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // The current value is passed into the nested Read, so a second occurrence of
                // field 2 merges into the object built by the first instead of replacing it. This
                // follows protobuf's merge rule for sub-messages.
                InstUnionPlayer myUnionPlayer=instance.myUnionPlayer;
                // StartSubItem reads the length prefix and limits the nested Read to those bytes.
                // EndSubItem then checks that the reader is positioned exactly at the end of the
                // block.
                token=ProtoReader.StartSubItem(reader);
                myUnionPlayer=Read(myUnionPlayer,reader);
                ProtoReader.EndSubItem(token,reader);
                // The result is stored only when non-null, so an existing sub-object is not
                // cleared by this branch.
                if((object)myUnionPlayer!=null)
                {
                    instance.myUnionPlayer=myUnionPlayer;
                }
                continue;
            }
            if(fieldNumber==3)
            {
                if((object)instance==null)
                {
                    SCApplyUnion created=new SCApplyUnion();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // Field 3 follows the same merge-into-existing pattern as field 2, here for the
                // noUnionShow sub-message.
                NoUnionShow noUnionShow=instance.noUnionShow;
                token=ProtoReader.StartSubItem(reader);
                noUnionShow=Read(noUnionShow,reader);
                ProtoReader.EndSubItem(token,reader);
                if((object)noUnionShow!=null)
                {
                    instance.noUnionShow=noUnionShow;
                }
                continue;
            }
            if(fieldNumber==4)
            {
                if((object)instance==null)
                {
                    SCApplyUnion created=new SCApplyUnion();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // Field 4 is the last known field. Any other number falls through to the
                // extension-data path below.
                UnionShow unionShow=instance.unionShow;
                token=ProtoReader.StartSubItem(reader);
                unionShow=Read(unionShow,reader);
                ProtoReader.EndSubItem(token,reader);
                if((object)unionShow!=null)
                {
                    instance.unionShow=unionShow;
                }
                continue;
            }
            // An unknown field still forces the object into existence, because the extension data
            // has to be stored on it.
            if((object)instance==null)
            {
                SCApplyUnion created=new SCApplyUnion();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            // AppendExtensionData copies the raw bytes of the unrecognised field onto the
            // instance. The writer for the type can then emit them again unchanged.
            reader.AppendExtensionData(instance);}
            SCApplyUnion result;
            // An empty message, with no fields at all, never enters the loop body. A fresh object
            // is created here, so callers never receive null.
            if((object)instance==null)
            {
                SCApplyUnion created=new SCApplyUnion();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes an SCArenaAttack as protobuf fields 1 to 4, skipping any member that holds its
        /// default value.
        /// </summary>
        private static void Write(SCArenaAttack instance, ProtoWriter writer)
        {
            // Only the exact type is accepted: a subclass would carry members this routine does
            // not know, so ThrowUnexpectedSubtype is called for any other runtime type.
            if((object)instance.GetType()!=(object)typeof(SCArenaAttack))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SCArenaAttack),instance.GetType());
            }
            PlayerFightingObj playerArenReport=instance.playerArenReport;
            SubItemToken token;
            // A null report writes nothing, and a reader then leaves playerArenReport as it was.
            // For a new object that means null.
            if((object)playerArenReport!=null)
            {
                // WireType.String marks a length-delimited entry, used both for sub-messages and
                // for text. For field 1 the tag is (1<<3)|2, which is the byte 0x0A.
                ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
                token=ProtoWriter.StartSubItem(playerArenReport,writer);
                Write(playerArenReport,writer);
                ProtoWriter.EndSubItem(token,writer);
            }
            string seed=instance.seed;
            // Both null and empty strings are omitted. The receiving side therefore cannot tell
            // them apart, and a new object simply keeps its default seed.
            if(seed!=null&&seed!="")
            {
                ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
                ProtoWriter.WriteString(seed,writer);
            }
            long parId=instance.PARId;
            // Zero is the default and is not written. A non-zero PARId of 300 would go out as tag
            // 0x18 followed by the varint bytes 0xAC 0x02.
            if(parId!=0L)
            {
                ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
                ProtoWriter.WriteInt64(parId,writer);
            }
            long randomSeed=instance.randomSeed;
            if(randomSeed!=0L)
            {
                ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
                ProtoWriter.WriteInt64(randomSeed,writer);
            }
            // Extension data captured by an earlier Read is written last, after all known fields.
            ProtoWriter.AppendExtensionData(instance,writer);
        }
        /// <summary>
        /// Reads an SCArenaAttack by merging fields 1 to 4 into instance. Unknown fields go into
        /// extension data.
        /// </summary>
        private static SCArenaAttack Read(SCArenaAttack instance, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber=reader.ReadFieldHeader())>0){
            PlayerFightingObj playerArenReport;
            SubItemToken token;
            if(fieldNumber==1)
            {
                if((object)instance==null)
                {
                    SCArenaAttack created=new SCArenaAttack();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                playerArenReport=instance.playerArenReport;
                token=ProtoReader.StartSubItem(reader);
                // The existing report is passed in, so repeated field-1 entries merge into a
                // single PlayerFightingObj.
                playerArenReport=Read(playerArenReport,reader);
                ProtoReader.EndSubItem(token,reader);
                if((object)playerArenReport!=null)
                {
                    instance.playerArenReport=playerArenReport;
                }
                continue;
            }
            if(fieldNumber==2)
            {
                if((object)instance==null)
                {
                    SCArenaAttack created=new SCArenaAttack();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                string seed=reader.ReadString();
                // The null check keeps the stored seed unchanged if ReadString yields null. A
                // present but empty string is still stored.
                if(seed!=null)
                {
                    instance.seed=seed;
                }
                continue;
            }
            // One local is shared by the two Int64 fields. Each branch overwrites it before use,
            // so nothing carries over between fields.
            long longValue;
            if(fieldNumber==3)
            {
                if((object)instance==null)
                {
                    SCArenaAttack created=new SCArenaAttack();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // ReadInt64 decodes a plain varint. A negative PARId written by WriteInt64 comes
                // back intact, at ten bytes on the wire.
                longValue=reader.ReadInt64();
                instance.PARId=longValue;
                continue;
            }
            if(fieldNumber==4)
            {
                if((object)instance==null)
                {
                    SCArenaAttack created=new SCArenaAttack();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                longValue=reader.ReadInt64();
                instance.randomSeed=longValue;
                continue;
            }
            // Fields other than 1 to 4 are not dropped. They land in the instance's extension
            // data.
            if((object)instance==null)
            {
                SCArenaAttack created=new SCArenaAttack();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            reader.AppendExtensionData(instance);}
            SCArenaAttack result;
            // If the stream held no fields, an empty SCArenaAttack is created here, so the return
            // value is never null.
            if((object)instance==null)
            {
                SCArenaAttack created=new SCArenaAttack();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes an SCArenaResult: an optional nested report as field 1, then three Int32 varints
        /// as fields 2 to 4.
        /// </summary>
        private static void Write(SCArenaResult instance, ProtoWriter writer)
        {
            if((object)instance.GetType()!=(object)typeof(SCArenaResult))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SCArenaResult),instance.GetType());
            }
            // InstPlayerArenReport here is a different nested type from the PlayerFightingObj used
            // by SCArenaAttack. The Write overload is therefore picked by the static type of this
            // local.
            InstPlayerArenReport playerArenReport=instance.playerArenReport;
            SubItemToken token;
            if((object)playerArenReport!=null)
            {
                ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
                token=ProtoWriter.StartSubItem(playerArenReport,writer);
                Write(playerArenReport,writer);
                ProtoWriter.EndSubItem(token,writer);
            }
            int beforeRank=instance.beforeRank;
            // A rank of 0 is omitted. For example, beforeRank 5 with afterRank 0 produces the
            // bytes 0x10 0x05 and nothing for field 3, so a reader keeps whatever afterRank it
            // already had.
            if(beforeRank!=0)
            {
                ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
                // WriteInt32 sends negative numbers as ten-byte varints, because they are
                // sign-extended to 64 bits. Positive values below 128 take one byte.
                ProtoWriter.WriteInt32(beforeRank,writer);
            }
            int afterRank=instance.afterRank;
            if(afterRank!=0)
            {
                ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
                ProtoWriter.WriteInt32(afterRank,writer);
            }
            // addRuby follows the same zero-omission rule as the two ranks.
            int addRuby=instance.addRuby;
            if(addRuby!=0)
            {
                ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
                ProtoWriter.WriteInt32(addRuby,writer);
            }
            ProtoWriter.AppendExtensionData(instance,writer);
        }
        /// <summary>
        /// Reads an SCArenaResult, merging the nested report and overwriting the three Int32
        /// members whenever their fields appear.
        /// </summary>
        private static SCArenaResult Read(SCArenaResult instance, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber=reader.ReadFieldHeader())>0){
            InstPlayerArenReport playerArenReport;
            SubItemToken token;
            if(fieldNumber==1)
            {
                if((object)instance==null)
                {
                    SCArenaResult created=new SCArenaResult();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                playerArenReport=instance.playerArenReport;
                token=ProtoReader.StartSubItem(reader);
                // The existing nested report is merged into rather than replaced.
                playerArenReport=Read(playerArenReport,reader);
                ProtoReader.EndSubItem(token,reader);
                if((object)playerArenReport!=null)
                {
                    instance.playerArenReport=playerArenReport;
                }
                continue;
            }
            // One local is reused for fields 2, 3 and 4. Each branch assigns it before reading it.
            int intValue;
            if(fieldNumber==2)
            {
                if((object)instance==null)
                {
                    SCArenaResult created=new SCArenaResult();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // If field 2 occurs more than once, the later value replaces the earlier one.
                intValue=reader.ReadInt32();
                instance.beforeRank=intValue;
                continue;
            }
            if(fieldNumber==3)
            {
                if((object)instance==null)
                {
                    SCArenaResult created=new SCArenaResult();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                intValue=reader.ReadInt32();
                instance.afterRank=intValue;
                continue;
            }
            if(fieldNumber==4)
            {
                if((object)instance==null)
                {
                    SCArenaResult created=new SCArenaResult();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                intValue=reader.ReadInt32();
                instance.addRuby=intValue;
                continue;
            }
            // Unknown fields create the object if needed and are kept as extension data for a
            // later Write.
            if((object)instance==null)
            {
                SCArenaResult created=new SCArenaResult();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            reader.AppendExtensionData(instance);}
            SCArenaResult result;
            // For an empty message this produces a new SCArenaResult whose members keep their
            // defaults.
            if((object)instance==null)
            {
                SCArenaResult created=new SCArenaResult();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes the single Int32 isShow as field 1, or no known fields at all when it is 0.
        /// </summary>
        private static void Write(SCArenaShowRedPoint instance, ProtoWriter writer)
        {
            if((object)instance.GetType()!=(object)typeof(SCArenaShowRedPoint))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SCArenaShowRedPoint),instance.GetType());
            }
            int isShow=instance.isShow;
            // With isShow 0 only extension data, if any, is written. The encoded message can then
            // be zero bytes long, and the reader still returns an object.
            if(isShow!=0)
            {
                ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
                ProtoWriter.WriteInt32(isShow,writer);
            }
            ProtoWriter.AppendExtensionData(instance,writer);
        }
        /// <summary>
        /// Reads an SCArenaShowRedPoint. Field 1 sets isShow, and any other field goes into
        /// extension data.
        /// </summary>
        private static SCArenaShowRedPoint Read(SCArenaShowRedPoint instance, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber=reader.ReadFieldHeader())>0){
            if(fieldNumber==1)
            {
                if((object)instance==null)
                {
                    SCArenaShowRedPoint created=new SCArenaShowRedPoint();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // The value is assigned directly, so the last field-1 entry in the stream decides
                // isShow.
                int isShow=reader.ReadInt32();
                instance.isShow=isShow;
                continue;
            }
            if((object)instance==null)
            {
                SCArenaShowRedPoint created=new SCArenaShowRedPoint();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            reader.AppendExtensionData(instance);}
            SCArenaShowRedPoint result;
            // An empty body, such as the one written for isShow 0, reaches this point with
            // instance null and gets a new object.
            if((object)instance==null)
            {
                SCArenaShowRedPoint created=new SCArenaShowRedPoint();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes each PlayerBox in boxes as its own length-delimited field-1 entry. Sub-messages
        /// cannot be packed, so the list is a run of repeated tags.
        /// </summary>
        private static void Write(SCAskBoxList instance, ProtoWriter writer)
        {
            if((object)instance.GetType()!=(object)typeof(SCAskBoxList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SCAskBoxList),instance.GetType());
            }
            List<PlayerBox> boxes=instance.boxes;
            // A null list and an empty list both produce no field-1 entries and look identical on
            // the wire.
            if(boxes!=null)
            {
                // Elements are written in list order, and the reader appends them in the order
                // they arrive, so the order is preserved.
                foreach(PlayerBox box in boxes)
                {
                    ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
                    SubItemToken token=ProtoWriter.StartSubItem(box,writer);
                    Write(box,writer);
                    ProtoWriter.EndSubItem(token,writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance,writer);
        }
        /// <summary>
        /// Reads an SCAskBoxList, collecting consecutive field-1 entries as PlayerBox elements.
        /// </summary>
        private static SCAskBoxList Read(SCAskBoxList instance, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber=reader.ReadFieldHeader())>0){
            if(fieldNumber==1)
            {
                if((object)instance==null)
                {
                    SCAskBoxList created=new SCAskBoxList();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // When the instance already holds a list, decoded boxes are added to it rather
                // than replacing it.
                List<PlayerBox> boxes=instance.boxes;
                if(boxes==null)
                {
                    boxes=new List<PlayerBox>();
                }
                // The field number is saved so that the loop below can continue while the next
                // header carries the same number.
                int field=reader.FieldNumber;
                // A do-while is used because the header of the first element has already been
                // consumed by ReadFieldHeader. TryReadFieldHeader then consumes the following
                // header only if it matches, which leaves any other header for the outer loop.
                do
                {
                    SubItemToken token=ProtoReader.StartSubItem(reader);
                    // Each element is read into a null target, so every entry becomes a new
                    // PlayerBox instead of merging into a previous one.
                    PlayerBox box=Read((PlayerBox)null,reader);
                    ProtoReader.EndSubItem(token,reader);
                    boxes.Add(box);
                }
                while(reader.TryReadFieldHeader(field));
            }else{
            if((object)instance==null)
            {
                SCAskBoxList created=new SCAskBoxList();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            // Unrecognised fields are stored as extension data. The closing braces end the else
            // branch and then the outer while loop.
            reader.AppendExtensionData(instance);}}
            SCAskBoxList result;
            // An SCAskBoxList with no entries still comes back as a non-null object.
            if((object)instance==null)
            {
                SCAskBoxList created=new SCAskBoxList();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes an SCAskExpeditionInfo: single sub-messages as fields 1, 2 and 5, and repeated
        /// sub-messages as fields 3 and 4, in ascending number order.
        /// </summary>
        private static void Write(SCAskExpeditionInfo instance, ProtoWriter writer)
        {
            if((object)instance.GetType()!=(object)typeof(SCAskExpeditionInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SCAskExpeditionInfo),instance.GetType());
            }
            InstPlayerExtendsProp prop=instance.prop;
            // One SubItemToken local is reused for every nested block. Each token is consumed by
            // EndSubItem before the next StartSubItem overwrites it.
            SubItemToken token;
            if(prop!=null)
            {
                ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
                token=ProtoWriter.StartSubItem(prop,writer);
                Write(prop,writer);
                ProtoWriter.EndSubItem(token,writer);
            }
            InstExpeditionPlayer playerInfo=instance.playerInfo;
            if(playerInfo!=null)
            {
                ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
                token=ProtoWriter.StartSubItem(playerInfo,writer);
                Write(playerInfo,writer);
                ProtoWriter.EndSubItem(token,writer);
            }
            // Each hero becomes a separate field-3 entry. A null list writes none.
            List<InstExpeditionMyHero> myHero=instance.myHero;
            if(myHero!=null)
            {
                foreach(InstExpeditionMyHero hero in myHero)
                {
                    ProtoWriter.WriteFieldHeader(3,WireType.String,writer);
                    token=ProtoWriter.StartSubItem(hero,writer);
                    Write(hero,writer);
                    ProtoWriter.EndSubItem(token,writer);
                }
            }
            // Copies are written as repeated field-4 entries, after all heroes, because the writer
            // goes through the fields in number order.
            List<ExpeditionPlayerCopy> copyInfo=instance.copyInfo;
            if(copyInfo!=null)
            {
                foreach(ExpeditionPlayerCopy copy in copyInfo)
                {
                    ProtoWriter.WriteFieldHeader(4,WireType.String,writer);
                    token=ProtoWriter.StartSubItem(copy,writer);
                    Write(copy,writer);
                    ProtoWriter.EndSubItem(token,writer);
                }
            }
            // employInfo uses the same PlayerFightingObj writer as SCArenaAttack's report.
            PlayerFightingObj employInfo=instance.employInfo;
            if(employInfo!=null)
            {
                ProtoWriter.WriteFieldHeader(5,WireType.String,writer);
                token=ProtoWriter.StartSubItem(employInfo,writer);
                Write(employInfo,writer);
                ProtoWriter.EndSubItem(token,writer);
            }
            ProtoWriter.AppendExtensionData(instance,writer);
        }
        /// <summary>
        /// Reads an SCAskExpeditionInfo. It uses nested else branches instead of continue, but
        /// still dispatches each header once and falls through to extension data for unknown
        /// numbers.
        /// </summary>
        private static SCAskExpeditionInfo Read(SCAskExpeditionInfo instance, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber=reader.ReadFieldHeader())>0){
            InstPlayerExtendsProp prop;
            SubItemToken token;
            if(fieldNumber==1)
            {
                if((object)instance==null)
                {
                    SCAskExpeditionInfo created=new SCAskExpeditionInfo();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                prop=instance.prop;
                token=ProtoReader.StartSubItem(reader);
                // The existing prop object is passed in, so repeated field-1 entries merge into
                // it.
                prop=Read(prop,reader);
                ProtoReader.EndSubItem(token,reader);
                if(prop!=null)
                {
                    instance.prop=prop;
                }
            }            else{
            if(fieldNumber==2)
            {
                if((object)instance==null)
                {
                    SCAskExpeditionInfo created=new SCAskExpeditionInfo();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                InstExpeditionPlayer playerInfo=instance.playerInfo;
                token=ProtoReader.StartSubItem(reader);
                // Field 2 merges into the current playerInfo the same way.
                playerInfo=Read(playerInfo,reader);
                ProtoReader.EndSubItem(token,reader);
                if(playerInfo!=null)
                {
                    instance.playerInfo=playerInfo;
                }
            }            else{
            List<InstExpeditionMyHero> myHero;
            // field is shared by the two repeated branches and is set from reader.FieldNumber
            // before each loop.
            int field;
            if(fieldNumber==3)
            {
                if((object)instance==null)
                {
                    SCAskExpeditionInfo created=new SCAskExpeditionInfo();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // If a list already exists on the instance, new heroes are added after its current
                // entries.
                myHero=instance.myHero;
                if(myHero==null)
                {
                    myHero=new List<InstExpeditionMyHero>();
                }
                field=reader.FieldNumber;
                // The loop takes every consecutive field-3 entry in one pass. A later field-3 run
                // separated by another field is picked up by a later pass of the outer loop.
                do
                {
                    token=ProtoReader.StartSubItem(reader);
                    // Heroes are read into null, so each entry is a separate InstExpeditionMyHero.
                    InstExpeditionMyHero hero=Read((InstExpeditionMyHero)null,reader);
                    ProtoReader.EndSubItem(token,reader);
                    myHero.Add(hero);
                }
                while(reader.TryReadFieldHeader(field));
            }            else{
            if(fieldNumber==4)
            {
                if((object)instance==null)
                {
                    SCAskExpeditionInfo created=new SCAskExpeditionInfo();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // Field 4 follows the same repeated-entry pattern for ExpeditionPlayerCopy
                // elements.
                List<ExpeditionPlayerCopy> copyInfo=instance.copyInfo;
                if(copyInfo==null)
                {
                    copyInfo=new List<ExpeditionPlayerCopy>();
                }
                field=reader.FieldNumber;
                do
                {
                    token=ProtoReader.StartSubItem(reader);
                    // Every copy entry is decoded into a new object.
                    ExpeditionPlayerCopy copy=Read((ExpeditionPlayerCopy)null,reader);
                    ProtoReader.EndSubItem(token,reader);
                    copyInfo.Add(copy);
                }
                while(reader.TryReadFieldHeader(field));
            }            else{
            if(fieldNumber==5)
            {
                if((object)instance==null)
                {
                    SCAskExpeditionInfo created=new SCAskExpeditionInfo();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                PlayerFightingObj employInfo=instance.employInfo;
                token=ProtoReader.StartSubItem(reader);
                // Field 5 is merged into the current employInfo value.
                employInfo=Read(employInfo,reader);
                ProtoReader.EndSubItem(token,reader);
                if(employInfo!=null)
                {
                    instance.employInfo=employInfo;
                }
            }else{
            // Any number outside 1 to 5 ends up here and is stored as extension data. The run of
            // closing braces unwinds the nested else branches and the while loop.
            if((object)instance==null)
            {
                SCAskExpeditionInfo created=new SCAskExpeditionInfo();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            reader.AppendExtensionData(instance);}}}}}}
            SCAskExpeditionInfo result;
            // A message with no fields returns a new SCAskExpeditionInfo with its default members.
            if((object)instance==null)
            {
                SCAskExpeditionInfo created=new SCAskExpeditionInfo();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes an SCAskPlayerMineralList: repeated MineralInfo entries as field 1, the Int32
        /// hasDefendPower as field 2, and repeated dead-hero records as field 3.
        /// </summary>
        private static void Write(SCAskPlayerMineralList instance, ProtoWriter writer)
        {
            if((object)instance.GetType()!=(object)typeof(SCAskPlayerMineralList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SCAskPlayerMineralList),instance.GetType());
            }
            List<MineralInfo> mineralInfos=instance.mineralInfos;
            SubItemToken token;
            // All minerals are written before hasDefendPower, which keeps the fields in ascending
            // number order.
            if(mineralInfos!=null)
            {
                foreach(MineralInfo mineral in mineralInfos)
                {
                    ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
                    token=ProtoWriter.StartSubItem(mineral,writer);
                    Write(mineral,writer);
                    ProtoWriter.EndSubItem(token,writer);
                }
            }
            int hasDefendPower=instance.hasDefendPower;
            // hasDefendPower 0 is omitted. A value of 1 would be written as 0x10 0x01.
            if(hasDefendPower!=0)
            {
                ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
                ProtoWriter.WriteInt32(hasDefendPower,writer);
            }
            List<InstAttackDeadHeroRecord> playerDeadInfo=instance.playerDeadInfo;
            // Each record becomes its own field-3 entry, in list order.
            if(playerDeadInfo!=null)
            {
                foreach(InstAttackDeadHeroRecord record in playerDeadInfo)
                {
                    ProtoWriter.WriteFieldHeader(3,WireType.String,writer);
                    token=ProtoWriter.StartSubItem(record,writer);
                    Write(record,writer);
                    ProtoWriter.EndSubItem(token,writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance,writer);
        }
        /// <summary>
        /// Reads an SCAskPlayerMineralList. Two repeated fields and one Int32 field are dispatched
        /// through nested else branches.
        /// </summary>
        private static SCAskPlayerMineralList Read(SCAskPlayerMineralList instance, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber=reader.ReadFieldHeader())>0){
            List<MineralInfo> mineralInfos;
            int field;
            if(fieldNumber==1)
            {
                if((object)instance==null)
                {
                    SCAskPlayerMineralList created=new SCAskPlayerMineralList();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // Minerals are added to the instance's existing list when one is present.
                mineralInfos=instance.mineralInfos;
                if(mineralInfos==null)
                {
                    mineralInfos=new List<MineralInfo>();
                }
                // Consecutive field-1 entries are consumed together. The first header was already
                // read by the outer loop, which is why a do-while is used.
                field=reader.FieldNumber;
                do
                {
                    SubItemToken token=ProtoReader.StartSubItem(reader);
                    // Each mineral is read into null, so every entry is a new MineralInfo.
                    MineralInfo mineral=Read((MineralInfo)null,reader);
                    ProtoReader.EndSubItem(token,reader);
                    mineralInfos.Add(mineral);
                }
                while(reader.TryReadFieldHeader(field));
            }            else{
            if(fieldNumber==2)
            {
                if((object)instance==null)
                {
                    SCAskPlayerMineralList created=new SCAskPlayerMineralList();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // The last field-2 value in the stream wins.
                int hasDefendPower=reader.ReadInt32();
                instance.hasDefendPower=hasDefendPower;
            }            else{
            if(fieldNumber==3)
            {
                if((object)instance==null)
                {
                    SCAskPlayerMineralList created=new SCAskPlayerMineralList();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // Dead-hero records follow the same repeated pattern as the minerals, using field
                // 3.
                List<InstAttackDeadHeroRecord> playerDeadInfo=instance.playerDeadInfo;
                if(playerDeadInfo==null)
                {
                    playerDeadInfo=new List<InstAttackDeadHeroRecord>();
                }
                field=reader.FieldNumber;
                do
                {
                    // A separately named token is used here. Each record's block is still opened
                    // and closed before the next one starts.
                    SubItemToken recordToken=ProtoReader.StartSubItem(reader);
                    InstAttackDeadHeroRecord record=Read((InstAttackDeadHeroRecord)null,reader);
                    ProtoReader.EndSubItem(recordToken,reader);
                    playerDeadInfo.Add(record);
                }
                while(reader.TryReadFieldHeader(field));
            }else{
            // Fields other than 1 to 3 are kept as extension data on the instance.
            if((object)instance==null)
            {
                SCAskPlayerMineralList created=new SCAskPlayerMineralList();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            reader.AppendExtensionData(instance);}}}}
            SCAskPlayerMineralList result;
            // An empty message still yields a non-null SCAskPlayerMineralList.
            if((object)instance==null)
            {
                SCAskPlayerMineralList created=new SCAskPlayerMineralList();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes every ReChargeList element as a repeated field-1 sub-message, followed by any
        /// extension data.
        /// </summary>
        private static void Write(SCAskReChargeList instance, ProtoWriter writer)
        {
            if((object)instance.GetType()!=(object)typeof(SCAskReChargeList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SCAskReChargeList),instance.GetType());
            }
            List<ReChargeList> chargeList=instance.chargeList;
            // A null list writes no entries, so the message may contain only extension data or
            // nothing at all.
            if(chargeList!=null)
            {
                foreach(ReChargeList charge in chargeList)
                {
                    ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
                    SubItemToken token=ProtoWriter.StartSubItem(charge,writer);
                    Write(charge,writer);
                    ProtoWriter.EndSubItem(token,writer);
                }
            }
            ProtoWriter.AppendExtensionData(instance,writer);
        }
        /// <summary>
        /// Reads an SCAskReChargeList, gathering consecutive field-1 entries as ReChargeList
        /// elements.
        /// </summary>
        private static SCAskReChargeList Read(SCAskReChargeList instance, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber=reader.ReadFieldHeader())>0){
            if(fieldNumber==1)
            {
                if((object)instance==null)
                {
                    SCAskReChargeList created=new SCAskReChargeList();
                    ProtoReader.NoteObject(created,reader);
                    instance=created;
                }
                // Elements are added to the instance's current list when it has one.
                List<ReChargeList> chargeList=instance.chargeList;
                if(chargeList==null)
                {
                    chargeList=new List<ReChargeList>();
                }
                // The saved field number drives TryReadFieldHeader, which consumes the next header
                // only if it is field 1 again.
                int field=reader.FieldNumber;
                do
                {
                    SubItemToken token=ProtoReader.StartSubItem(reader);
                    // Each element is read into null, so it is a new ReChargeList rather than a
                    // merge.
                    ReChargeList charge=Read((ReChargeList)null,reader);
                    ProtoReader.EndSubItem(token,reader);
                    chargeList.Add(charge);
                }
                while(reader.TryReadFieldHeader(field));
            }else{
            // Any other field is preserved as extension data.
            if((object)instance==null)
            {
                SCAskReChargeList created=new SCAskReChargeList();
                ProtoReader.NoteObject(created,reader);
                instance=created;
            }
            reader.AppendExtensionData(instance);}}
            SCAskReChargeList result;
            // With no fields present, a new SCAskReChargeList is returned.
            if((object)instance==null)
            {
                SCAskReChargeList created=new SCAskReChargeList();
                ProtoReader.NoteObject(created,reader);
                result=created;
            }
            else
            {
                result=instance;
            }
            return result;
        }
        /// <summary>
        /// Writes an SCAskShopItemList: each InstShopItem as a repeated field-1 sub-message, then
        /// nextAutoStr as field 2.
        /// </summary>
        private static void Write(SCAskShopItemList instance, ProtoWriter writer)
        {
            if((object)instance.GetType()!=(object)typeof(SCAskShopItemList))
            {
                // As in every writer here, only the exact runtime type is accepted.
                TypeModel.ThrowUnexpectedSubtype(typeof(SCAskShopItemList),instance.GetType());
            }
            // The list member is spelled itmes on the type, and this method reads it under that
            // name.
            List<InstShopItem> itmes=instance.itmes;
            if(itmes!=null)
            {
                // Items are written in list order, one length-delimited entry per element.
                foreach(InstShopItem shopItem in itmes)
                {
                    ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
                    SubItemToken token=ProtoWriter.StartSubItem(shopItem,writer);
                    Write(shopItem,writer);
                    ProtoWriter.EndSubItem(token,writer);
                }
            }
            string nextAutoStr=instance.nextAutoStr;
            // A null or empty nextAutoStr is skipped, so a reader keeps its default for that
            // member.
            if(nextAutoStr!=null&&nextAutoStr!="")
            {
                ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
                // The string is written as a length-delimited field: its byte length first, then
                // its bytes.
                ProtoWriter.WriteString(nextAutoStr,writer);
            }
            // Extension data comes last, after both known fields.
            ProtoWriter.AppendExtensionData(instance,writer);
        }
    }
}
