/*
 * Defines a five-integer record serialized by protobuf-net under field numbers 1 to 5. Each value
 * is a varint that is omitted when it is 0, and the property accessors only read and write the
 * backing fields. Unrecognised fields are kept in the extension object so that they round-trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictSearchCost")]
    public class DictSearchCost : IExtensible
    {
        /// <summary>
        /// TwosComplement writes ints as plain varints. For example, 300 takes two bytes, but a
        /// negative value such as -1 is sign-extended to ten bytes.
        /// </summary>
        private int _SCId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"SCId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SCId
		{
			get { return _SCId; }
			set { _SCId = value; }
		}
		private int _STimes = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"STimes", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int STimes
		{
			get { return _STimes; }
			set { _STimes = value; }
		}
		private int _CostClassId = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"CostClassId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int CostClassId
		{
			get { return _CostClassId; }
			set { _CostClassId = value; }
		}
		private int _CostPropId = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"CostPropId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int CostPropId
		{
			get { return _CostPropId; }
			set { _CostPropId = value; }
		}
		/// <summary>
		/// A CostNum of 0 is not written at all. A reader gets 0 from the initializer, which is
		/// indistinguishable from an explicit 0.
		/// </summary>
		private int _CostNum = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"CostNum", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int CostNum
		{
			get { return _CostNum; }
			set { _CostNum = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
