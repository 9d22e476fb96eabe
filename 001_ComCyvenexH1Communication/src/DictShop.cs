/*
 * Defines a nine-field protobuf-net record made of eight ints and one long, keyed by ProtoMember
 * numbers 1 to 9. Every member uses TwosComplement varint encoding and is left out when it equals
 * 0. The properties are plain pass-throughs to private fields with no validation or range checks,
 * so any int or long value is accepted and written. Unknown field numbers in the input are kept in
 * the extension object and written back on re-serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictShop")]
    public class DictShop : IExtensible
    {
        private int _Sid = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"Sid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Sid
		{
			get { return _Sid; }
			set { _Sid = value; }
		}
		private int _ShopClassId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"ShopClassId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ShopClassId
		{
			get { return _ShopClassId; }
			set { _ShopClassId = value; }
		}
		private int _ReCostType = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"ReCostType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ReCostType
		{
			get { return _ReCostType; }
			set { _ReCostType = value; }
		}
		private int _ItemNum = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"ItemNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ItemNum
		{
			get { return _ItemNum; }
			set { _ItemNum = value; }
		}
		private int _AliveType = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"AliveType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int AliveType
		{
			get { return _AliveType; }
			set { _AliveType = value; }
		}
		/// <summary>
		/// AliveNum is the only 64-bit member in this message. Its varint needs up to ten bytes,
		/// and reading it into an int elsewhere would need an explicit narrowing cast.
		/// </summary>
		private long _AliveNum = default(long);
		[ProtoMember(6, IsRequired = false, Name = @"AliveNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long AliveNum
		{
			get { return _AliveNum; }
			set { _AliveNum = value; }
		}
		private int _SellerId = default(int);
		[ProtoMember(7, IsRequired = false, Name = @"SellerId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SellerId
		{
			get { return _SellerId; }
			set { _SellerId = value; }
		}
		/// <summary>
		/// Nothing here limits OpenRate to a range, so any int, including a negative one, is stored
		/// and serialized.
		/// </summary>
		private int _OpenRate = default(int);
		[ProtoMember(8, IsRequired = false, Name = @"OpenRate", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int OpenRate
		{
			get { return _OpenRate; }
			set { _OpenRate = value; }
		}
		private int _InitInfluenceRate = default(int);
		[ProtoMember(9, IsRequired = false, Name = @"InitInfluenceRate", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int InitInfluenceRate
		{
			get { return _InitInfluenceRate; }
			set { _InitInfluenceRate = value; }
		}
		/// <summary>
		/// Extensible.GetExtensionObject takes the field by ref. It can therefore allocate the
		/// buffer and store it back into extensionObject the first time it is needed, and it
		/// returns null when nothing is stored and createIfMissing is false.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
