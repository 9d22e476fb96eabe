/*
 * Defines a protobuf-net record with three varint integers and a bool under field numbers 1 to 4.
 * Each member is skipped on the wire when it holds its default of 0 or false. Unknown fields are
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictShopGoodsRule")]
    public class DictShopGoodsRule : IExtensible
    {
        private int _SRRId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"SRRId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SRRId
		{
			get { return _SRRId; }
			set { _SRRId = value; }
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
		/// <summary>
		/// The bool is written as a varint of 0 or 1 under field 4. Because false is the
		/// DefaultValue, only true values produce any bytes.
		/// </summary>
		private bool _IsMust = default(bool);
		[ProtoMember(4, IsRequired = false, Name = @"IsMust", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool IsMust
		{
			get { return _IsMust; }
			set { _IsMust = value; }
		}
		/// <summary>
		/// The extension buffer keeps fields this class has no member for, so re-serializing does
		/// not drop them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
