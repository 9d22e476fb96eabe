/*
 * Carries a protobuf-net message of four optional int fields at tags 1 to 4, each a property that
 * stores whatever it is given; 0 is the default and is not serialized.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyReCostRule")]
	public class DictCopyReCostRule : IExtensible
	{
		private int _CRRId;

		private int _ReCount;

		private int _ReCostType;

		private int _ReCostNum;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CRRId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CRRId
		{
			get
			{
				return this._CRRId;
			}
			set
			{
				this._CRRId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "ReCount", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ReCount
		{
			get
			{
				return this._ReCount;
			}
			set
			{
				this._ReCount = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "ReCostType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ReCostType
		{
			get
			{
				return this._ReCostType;
			}
			set
			{
				this._ReCostType = value;
			}
		}

		/// <summary>
		/// Encoded as a signed varint without zigzag, so 50 takes one byte after key 0x20 but -50
		/// takes ten; a value of 0 is dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "ReCostNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ReCostNum
		{
			get
			{
				return this._ReCostNum;
			}
			set
			{
				this._ReCostNum = value;
			}
		}

		/// <summary>
		/// Kept so tags not declared here are preserved across deserialize and reserialize.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
