/*
 * Defines a two-field protobuf-net record: an int varint under field 1 and a string under field 2.
 * Each field is omitted when it is 0 or "". Unknown fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictShopSeller")]
    public class DictShopSeller : IExtensible
    {
        private int _SSId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"SSId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SSId
		{
			get { return _SSId; }
			set { _SSId = value; }
		}
		/// <summary>
		/// A null or empty SellerName writes no field 2. A reader then gets "" from the
		/// initializer.
		/// </summary>
		private string _SellerName = "";
		[ProtoMember(2, IsRequired = false, Name = @"SellerName", DataFormat = DataFormat.Default)]
[DefaultValue("")]
		public string SellerName
		{
			get { return _SellerName; }
			set { _SellerName = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
