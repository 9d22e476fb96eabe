/*
 * Defines a protobuf-net record of four varint integers under field numbers 1 to 4. Zero values
 * are omitted on the wire. Unrecognised fields are preserved by the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictShopReCostRule")]
    public class DictShopReCostRule : IExtensible
    {
        private int _SRRId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"SRRId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SRRId
		{
			get { return _SRRId; }
			set { _SRRId = value; }
		}
		/// <summary>
		/// The member is spelled SId here, while several sibling classes use Sid. This does not
		/// change the bytes written, because protobuf-net matches members by field number.
		/// </summary>
		private int _SId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"SId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SId
		{
			get { return _SId; }
			set { _SId = value; }
		}
		private int _ReCount = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"ReCount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ReCount
		{
			get { return _ReCount; }
			set { _ReCount = value; }
		}
		/// <summary>
		/// The property and the attribute Name use this exact spelling. Code that reflects over
		/// names must match it as written.
		/// </summary>
		private int _ReCoustNum = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"ReCoustNum", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int ReCoustNum
		{
			get { return _ReCoustNum; }
			set { _ReCoustNum = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
