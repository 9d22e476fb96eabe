/*
 * Serializes one record of eleven integers and two strings through protobuf-net, using field
 * numbers 1 to 13 in declaration order. The properties hold no logic, so any value a setter
 * receives, including negative numbers or zero, is stored and sent as is. The serializer omits
 * members equal to their DefaultValue and restores them from the field initializers when they are
 * absent. Unknown field numbers are kept in the extension object so they go back out on the next
 * write.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxType")]
	public class DictBoxType : global::ProtoBuf.IExtensible
	{
		private int _BTId = default(int);
		/// <summary>
		/// Here BTId is field 1, so its tag byte is 0x08, and a value of 0 produces no bytes at
		/// all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}
		private int _BoxClassId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BoxClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BoxClassId
		{
			get { return _BoxClassId; }
			set { _BoxClassId = value; }
		}
		private string _BoxName = "";
		/// <summary>
		/// BoxName and TenDesc (field 7) use DataFormat.Default, which for a string means
		/// length-prefixed UTF-8. A setter given null stores null, protobuf-net writes nothing for
		/// a null member, and a later read gives back the initializer's empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BoxName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BoxName
		{
			get { return _BoxName; }
			set { _BoxName = value; }
		}
		private int _CoolingTime = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CoolingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CoolingTime
		{
			get { return _CoolingTime; }
			set { _CoolingTime = value; }
		}
		private int _FreeTimes = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FreeTimes
		{
			get { return _FreeTimes; }
			set { _FreeTimes = value; }
		}
		private int _BuyDiscount = default(int);
		/// <summary>
		/// BuyDiscount is a plain int with no range check. A value such as -5 is stored as is and
		/// goes out as a ten-byte varint after tag 0x30.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BuyDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BuyDiscount
		{
			get { return _BuyDiscount; }
			set { _BuyDiscount = value; }
		}
		private string _TenDesc = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TenDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string TenDesc
		{
			get { return _TenDesc; }
			set { _TenDesc = value; }
		}
		private int _ShowVLId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ShowVLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ShowVLId
		{
			get { return _ShowVLId; }
			set { _ShowVLId = value; }
		}
		private int _OpenVLId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"OpenVLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int OpenVLId
		{
			get { return _OpenVLId; }
			set { _OpenVLId = value; }
		}
		private int _Denominator = default(int);
		/// <summary>
		/// Denominator, TenDenominator, DayOddsDenominator and WeekOddsDenominator are fields 10 to
		/// 13, all plain ints. No code here requires them to be non-zero, and zero is what an
		/// absent field reads back as.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Denominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Denominator
		{
			get { return _Denominator; }
			set { _Denominator = value; }
		}
		private int _TenDenominator = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"TenDenominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TenDenominator
		{
			get { return _TenDenominator; }
			set { _TenDenominator = value; }
		}
		private int _DayOddsDenominator = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DayOddsDenominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DayOddsDenominator
		{
			get { return _DayOddsDenominator; }
			set { _DayOddsDenominator = value; }
		}
		private int _WeekOddsDenominator = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"WeekOddsDenominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int WeekOddsDenominator
		{
			get { return _WeekOddsDenominator; }
			set { _WeekOddsDenominator = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing set to true, which
		/// happens when a read meets a field number this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
