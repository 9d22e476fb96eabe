/*
 * Defines an eight-integer protobuf-net record whose members are bound to field numbers 1 to 8 and
 * written as varints. A member equal to 0 is left out of the output, and a reader restores it from
 * the initializer. The properties only pass values to and from the backing fields, so no
 * cross-field rule is enforced. Fields unknown to this class are carried in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictShopItem")]
    public class DictShopItem : IExtensible
    {
        private int _SIId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"SIId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SIId
		{
			get { return _SIId; }
			set { _SIId = value; }
		}
		private int _Sid = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"Sid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Sid
		{
			get { return _Sid; }
			set { _Sid = value; }
		}
		private int _GoodsTypeId = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"GoodsTypeId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int GoodsTypeId
		{
			get { return _GoodsTypeId; }
			set { _GoodsTypeId = value; }
		}
		private int _GoodsId = default(int);
		/// <summary>
		/// Only the numbers in the ProtoMember attributes identify members on the wire; the Name
		/// strings do not. Changing a number stops earlier data from mapping to the member, while
		/// renaming the property leaves the encoded bytes unchanged.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"GoodsId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}
		private int _Weight = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"Weight", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Weight
		{
			get { return _Weight; }
			set { _Weight = value; }
		}
		/// <summary>
		/// A Price of 0 produces no bytes, and nothing here rejects negative prices. A negative
		/// value costs ten bytes as a TwosComplement varint.
		/// </summary>
		private int _Price = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"Price", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		private int _PLevLimit = default(int);
		[ProtoMember(7, IsRequired = false, Name = @"PLevLimit", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int PLevLimit
		{
			get { return _PLevLimit; }
			set { _PLevLimit = value; }
		}
		private int _CostType = default(int);
		[ProtoMember(8, IsRequired = false, Name = @"CostType", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int CostType
		{
			get { return _CostType; }
			set { _CostType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
