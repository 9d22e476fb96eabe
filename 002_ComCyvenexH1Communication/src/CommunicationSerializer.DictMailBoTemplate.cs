/*
 * Converts DictMailBoTemplate between object and protobuf form: an integer id in field 1 and two
 * strings in fields 2 and 3. Write emits only non-zero and non-empty values, plus any extension
 * data. Read fills a given or newly made instance from whichever fields arrive and stores unknown
 * ones as extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer
    {
        #region Serializer Methods
		private static void Write(DictMailBoTemplate instance, ProtoWriter dest)
        {
            // Only the exact DictMailBoTemplate type passes this check; subclasses throw here.
            if (((object) instance).GetType() != typeof(DictMailBoTemplate)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(DictMailBoTemplate), ((object) instance).GetType());
            }
	        int val = (int) instance.MTId;
            if (val != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
	        string val2 =  instance.Title;
            // A null or empty Title is left out. With Title empty and Content set, only field 3
            // appears on the wire, plus field 1 if MTId is non-zero.
            if (val2 != null && val2 != ""){
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
	        string val3 =  instance.Content;
            // Content is length-prefixed: a 200-byte UTF-8 body gets a two-byte length varint
            // after its 0x1A header byte.
            if (val3 != null && val3 != ""){
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val3, dest);
            }
            // Extension fields come last, after fields 1 to 3.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
		private static DictMailBoTemplate Read(DictMailBoTemplate instance, ProtoReader source)
        {
            int field;
            // The loop ends on a zero header, and each case's continue returns here.
            while ((field = source.ReadFieldHeader() ) > 0)
                switch (field)
                {
                    case 1:
                         {
                            // If the caller passed no instance, the first field makes the object
                            // and registers it.
                            if (((object) instance) == null) {
                                DictMailBoTemplate created = new DictMailBoTemplate();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            int value = source.ReadInt32();
                             instance.MTId = value;
                            continue;
                        }
                    case 2:
                         {
                            if (((object) instance) == null) {
                                DictMailBoTemplate created = new DictMailBoTemplate();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            string value = source.ReadString();
                            // Title is only replaced when a string was read, so a missing field 2
                            // keeps the target's current Title.
                            if (value != null)
                                 instance.Title = value;
                            continue;
                    }
                    case 3:
                         {
                            if (((object) instance) == null) {
                                DictMailBoTemplate created = new DictMailBoTemplate();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            string value = source.ReadString();
                            if (value != null)
                                 instance.Content = value;
                            continue;
                        }
                    default:
                         {
                            if (((object) instance) == null) {
                                DictMailBoTemplate created = new DictMailBoTemplate();
                                ProtoReader.NoteObject((object) created, source);
                                instance = created;
                            }
                            // Any field number other than 1 to 3 is stored as extension data.
                            source.AppendExtensionData(instance);
                            continue;
                        }
                }
            // Instance can be null here only after an empty message, so the method never returns
            // null.
            if (((object) instance) == null) {
                DictMailBoTemplate created = new DictMailBoTemplate();
                ProtoReader.NoteObject((object) created, source);
                instance = created;
            }
            return instance;
        }
        #endregion		
    }
}
