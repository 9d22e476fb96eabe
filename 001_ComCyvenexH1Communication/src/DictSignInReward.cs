/*
 * Defines an eleven-field protobuf-net record holding a long, eight ints, a float and a string.
 * Each member is keyed by its ProtoMember number from 1 to 11 and is skipped when it equals its
 * default. The integer members are TwosComplement varints and the float is a fixed four-byte
 * value. Year and Month are plain ints with no range checks, so values such as 0 or 13 are stored
 * and serialized unchanged. Unknown fields survive a round trip through the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictSignInReward")]
    public class DictSignInReward : IExtensible
    {
        /// <summary>
        /// SRId is the only long here. It encodes as a varint of up to ten bytes, and code that
        /// copies it into an int needs a narrowing cast.
        /// </summary>
        private long _SRId = default(long);
		[ProtoMember(1, IsRequired = false, Name = @"SRId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long SRId
		{
			get { return _SRId; }
			set { _SRId = value; }
		}
		private int _Year = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"Year", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Year
		{
			get { return _Year; }
			set { _Year = value; }
		}
		/// <summary>
		/// A Month of 0 is the default and is not written. It reads back as 0, with no distinction
		/// from an unset value.
		/// </summary>
		private int _Month = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"Month", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Month
		{
			get { return _Month; }
			set { _Month = value; }
		}
		private int _ClassId = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"ClassId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}
		private int _ObjId = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
		private int _PropId = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"PropId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}
		/// <summary>
		/// ValNum is a float in fixed 32-bit form, so it holds about seven significant digits. For
		/// example, 16777217 is stored as 16777216.
		/// </summary>
		private float _ValNum = default(float);
		[ProtoMember(7, IsRequired = false, Name = @"ValNum", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}
		private string _ValType = "";
		[ProtoMember(8, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}
		private int _VLId = default(int);
		[ProtoMember(9, IsRequired = false, Name = @"VLId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int VLId
		{
			get { return _VLId; }
			set { _VLId = value; }
		}
		/// <summary>
		/// Fields 10 and 11 still use a one-byte tag, because tags are (field &lt;&lt; 3) | wire
		/// type and fit one varint byte for fields up to 15.
		/// </summary>
		private int _MultipleNum = default(int);
		[ProtoMember(10, IsRequired = false, Name = @"MultipleNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MultipleNum
		{
			get { return _MultipleNum; }
			set { _MultipleNum = value; }
		}
		private int _DayNum = default(int);
		[ProtoMember(11, IsRequired = false, Name = @"DayNum", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int DayNum
		{
			get { return _DayNum; }
			set { _DayNum = value; }
		}
		/// <summary>
		/// This remains null until protobuf-net needs to store an unknown field.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
