/*
 * Carries one record of seven integer fields as a protobuf-net message, so it can be written to
 * and read from the protocol buffer wire format. Each public property wraps a private field and is
 * bound to a fixed field number from 1 to 7. The serializer reads and writes through these
 * properties, and any field it does not recognise goes to the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxDropGoodsType")]
	public class DictBoxDropGoodsType : global::ProtoBuf.IExtensible
	{
		private int _BGTId = default(int);
		/// <summary>
		/// Field number 1 is the wire identity of BGTId, so renaming the property keeps old data
		/// readable but changing the number does not. Because DefaultValue is 0, a value of 0 is
		/// not written, and 0 and absent read back the same way. A value of 5 encodes as two bytes,
		/// 0x08 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BGTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BGTId
		{
			get { return _BGTId; }
			set { _BGTId = value; }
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
		private int _MinMolecule = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MinMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MinMolecule
		{
			get { return _MinMolecule; }
			set { _MinMolecule = value; }
		}
		private int _MaxMolecule = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MaxMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxMolecule
		{
			get { return _MaxMolecule; }
			set { _MaxMolecule = value; }
		}
		private int _Denominator = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Denominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Denominator
		{
			get { return _Denominator; }
			set { _Denominator = value; }
		}
		/// <summary>
		/// Holds fields whose numbers this class does not declare. It is created only on demand and
		/// lets those fields survive a read and write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
