/*
 * Defines a protobuf-net message with two int fields and one long field. All three are varints
 * under numbers 1 to 3, and each is omitted when it is 0. Unknown fields are preserved through the
 * extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictShopAutoReRule")]
    public class DictShopAutoReRule : IExtensible
    {
        private int _DSARId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"DSARId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int DSARId
		{
			get { return _DSARId; }
			set { _DSARId = value; }
		}
		private int _Sid = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"Sid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Sid
		{
			get { return _Sid; }
			set { _Sid = value; }
		}
		/// <summary>
		/// ReTime is a long, so values above int.MaxValue are kept intact. A 0 is not written, and
		/// a reader gets 0 back.
		/// </summary>
		private long _ReTime = default(long);
		[ProtoMember(3, IsRequired = false, Name = @"ReTime", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(long))]
		public long ReTime
		{
			get { return _ReTime; }
			set { _ReTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
