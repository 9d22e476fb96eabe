/*
 * Defines a protobuf-net record with four varint integers numbered 1 to 4. Each member is omitted
 * when its value is 0. Unknown fields are kept for round-tripping in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictShopItemNum")]
    public class DictShopItemNum : IExtensible
    {
        private int _SINId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"SINId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SINId
		{
			get { return _SINId; }
			set { _SINId = value; }
		}
		/// <summary>
		/// This class does not link this value to any other type's member of the same name; it is
		/// only field 2 of this message.
		/// </summary>
		private int _SIId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"SIId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SIId
		{
			get { return _SIId; }
			set { _SIId = value; }
		}
		private int _ItemNum = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"ItemNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ItemNum
		{
			get { return _ItemNum; }
			set { _ItemNum = value; }
		}
		/// <summary>
		/// Any int is accepted here, including 0, which is not serialized and reads back as 0.
		/// </summary>
		private int _NumWeight = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"NumWeight", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int NumWeight
		{
			get { return _NumWeight; }
			set { _NumWeight = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
