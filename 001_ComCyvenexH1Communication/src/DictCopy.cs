/*
 * Carries one record of eight integers, three strings and four floats as a protobuf-net message
 * with field numbers 1 to 15. The properties are plain wrappers over private fields, so the
 * serializer and any caller see exactly what was last set. Members equal to their DefaultValue are
 * left off the wire and read back from the initializers. Any undeclared field is held in the
 * extension object for the next write.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictCopy")]
	public class DictCopy : global::ProtoBuf.IExtensible
	{
		private int _CId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CId
		{
			get { return _CId; }
			set { _CId = value; }
		}
		private string _CopyName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CopyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CopyName
		{
			get { return _CopyName; }
			set { _CopyName = value; }
		}
		private int _BCId = default(int);
		/// <summary>
		/// BCId is field 3 here and field 1 in DictBuffClass. Numbers are scoped per message, so
		/// only each class's own number has to match its peers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}
		private int _CostPower = default(int);
		/// <summary>
		/// CostPower, AddPExp and AddHexp are unchecked ints, so setting -1 stores -1 and writes a
		/// ten-byte varint after tag 0x20.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CostPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CostPower
		{
			get { return _CostPower; }
			set { _CostPower = value; }
		}
		private int _AddPExp = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AddPExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AddPExp
		{
			get { return _AddPExp; }
			set { _AddPExp = value; }
		}
		private int _AddHexp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AddHexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AddHexp
		{
			get { return _AddHexp; }
			set { _AddHexp = value; }
		}
		private string _CopyDesc = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CopyDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CopyDesc
		{
			get { return _CopyDesc; }
			set { _CopyDesc = value; }
		}
		private int _BattleLimit = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BattleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BattleLimit
		{
			get { return _BattleLimit; }
			set { _BattleLimit = value; }
		}
		private int _OrderId = default(int);
		/// <summary>
		/// OrderId is only a stored value; nothing in this class sorts or compares records by it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int OrderId
		{
			get { return _OrderId; }
			set { _OrderId = value; }
		}
		private int _DropMoney = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DropMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DropMoney
		{
			get { return _DropMoney; }
			set { _DropMoney = value; }
		}
		private float _PosX = default(float);
		/// <summary>
		/// PosX and PosY (fields 11 and 12) are fixed 32-bit floats, so each costs five bytes on
		/// the wire when non-zero. For example, PosX is written as tag 0x5D followed by four bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PosX
		{
			get { return _PosX; }
			set { _PosX = value; }
		}
		private float _PosY = default(float);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"PosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PosY
		{
			get { return _PosY; }
			set { _PosY = value; }
		}
		private string _IconName = "";
		/// <summary>
		/// IconName is field 13 with tag 0x6A. As a string it is written length-prefixed, and an
		/// empty value is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"IconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string IconName
		{
			get { return _IconName; }
			set { _IconName = value; }
		}
		private float _AttackerChangeNum = default(float);
		/// <summary>
		/// AttackerChangeNum and DefenderChangeNum, fields 14 and 15, are the last fields with
		/// one-byte tags, since 15 &lt;&lt; 3 | 5 = 125 (0x7D). A field numbered 16 would need a
		/// two-byte tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AttackerChangeNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float AttackerChangeNum
		{
			get { return _AttackerChangeNum; }
			set { _AttackerChangeNum = value; }
		}
		private float _DefenderChangeNum = default(float);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"DefenderChangeNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DefenderChangeNum
		{
			get { return _DefenderChangeNum; }
			set { _DefenderChangeNum = value; }
		}
		/// <summary>
		/// Each instance keeps its own store of unknown fields. Copying the public properties into
		/// a new DictCopy does not carry this store over, because it is private and reached only
		/// through the explicit interface method.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
