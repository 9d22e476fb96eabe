/*
 * Holds one record of twelve integers, one float and one string as a protobuf-net message with
 * field numbers 1 to 14. Each property is a plain get/set over a private field. The serializer
 * uses the ProtoMember attributes to pick the field number and encoding, and it skips members
 * equal to their DefaultValue when writing. A member whose field is absent on read keeps its
 * initial value. Any field number not declared here is kept through the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxOdds")]
	public class DictBoxOdds : global::ProtoBuf.IExtensible
	{
		private int _BOId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BOId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BOId
		{
			get { return _BOId; }
			set { _BOId = value; }
		}
		private int _BTId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}
		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}
		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}
		private float _ValNum = default(float);
		/// <summary>
		/// FixedSize makes ValNum a 32-bit little-endian float after tag byte 0x35 (field 6, wire
		/// type 5), so it takes five bytes whatever its value. Peers must read field 6 with the
		/// same fixed 32-bit encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}
		private int _MaxValNum = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MaxValNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxValNum
		{
			get { return _MaxValNum; }
			set { _MaxValNum = value; }
		}
		private string _ValType = "";
		/// <summary>
		/// ValType starts as an empty string, so a message without field 8 reads back as an empty
		/// string rather than null. A non-empty value is written as tag 0x42, a length varint and
		/// the UTF-8 bytes; for example, "ab" gives 0x42 0x02 0x61 0x62.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}
		private int _Year = default(int);
		/// <summary>
		/// Year, Month, Day and Week are four separate integer fields numbered 9 to 12. Nothing
		/// here checks them against each other, so any combination is accepted, and fields set to
		/// zero are not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Year
		{
			get { return _Year; }
			set { _Year = value; }
		}
		private int _Month = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Month
		{
			get { return _Month; }
			set { _Month = value; }
		}
		private int _Day = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Day
		{
			get { return _Day; }
			set { _Day = value; }
		}
		private int _Week = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Week", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Week
		{
			get { return _Week; }
			set { _Week = value; }
		}
		private int _MinMolecule = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"MinMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MinMolecule
		{
			get { return _MinMolecule; }
			set { _MinMolecule = value; }
		}
		private int _MaxMolecule = default(int);
		/// <summary>
		/// Field 14 still fits a one-byte tag, since 14 &lt;&lt; 3 = 112 (0x70). Field numbers 16
		/// and above need two tag bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MaxMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxMolecule
		{
			get { return _MaxMolecule; }
			set { _MaxMolecule = value; }
		}
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true; when it is
		/// false, this can stay null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
