/*
 * Defines a protobuf-net message with three varint integers and one string under field numbers 1
 * to 4. A value equal to its default of 0 or "" is omitted. Unknown fields are kept in the
 * extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictSellerTalk")]
    public class DictSellerTalk : IExtensible
    {
        private int _STId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"STId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int STId
		{
			get { return _STId; }
			set { _STId = value; }
		}
		private int _SSId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"SSId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SSId
		{
			get { return _SSId; }
			set { _SSId = value; }
		}
		private int _TalkType = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"TalkType", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int TalkType
		{
			get { return _TalkType; }
			set { _TalkType = value; }
		}
		/// <summary>
		/// The text is written as length-prefixed UTF-8. An empty string or null produces no field
		/// 4 at all, and a reader sees "".
		/// </summary>
		private string _Content = "";
		[ProtoMember(4, IsRequired = false, Name = @"Content", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		/// <summary>
		/// This stays null until protobuf-net reads an unknown field or asks for the buffer with
		/// createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
