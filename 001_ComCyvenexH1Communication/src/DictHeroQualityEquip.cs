/*
 * Protobuf-net message pairing five int values, HQGId, HeroId, HQId, EquipLocation and GoodsId, on
 * wire fields 1 to 5. All are varints with default 0, so a zero is never written and any field
 * left unset reads back as 0. The class only stores values; it checks none of them and relates
 * none to another.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictHeroQualityEquip")]
	[global::System.Serializable]
	public class DictHeroQualityEquip : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _HQGId = 0;
		private int _HeroId = 0;
		private int _HQId = 0;
		private int _EquipLocation = 0;
		private int _GoodsId = 0;

		public DictHeroQualityEquip() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQGId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HQGId
		{
			get { return _HQGId; }
			set { _HQGId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HeroId
		{
			get { return _HeroId; }
			set { _HeroId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HQId
		{
			get { return _HQId; }
			set { _HQId = value; }
		}
		/// <summary>
		/// EquipLocation keeps whatever int it is given. Its tag is 0x20, a value of 3 adds one
		/// byte (0x03), and any negative value is sent as ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EquipLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EquipLocation
		{
			get { return _EquipLocation; }
			set { _EquipLocation = value; }
		}
		/// <summary>
		/// A GoodsId of 0 is omitted, so readers cannot tell a zero from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GoodsId
		{
			get { return _GoodsId; }
			set { _GoodsId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
