/*
 * Defines a protobuf-net message of five optional int fields at tags 1 to 5 and a float at tag 6,
 * all exposed as plain properties over private fields, plus an unknown-tag store. Defaults are 0
 * and 0f, which the serializer omits, so a receiver sees 0 both when the sender set 0 and when it
 * sent nothing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyLimit")]
	public class DictCopyLimit : IExtensible
	{
		private int _CLId;

		private int _CId;

		private int _ClassId;

		private int _ObjId;

		private int _PropId;

		private float _ValNum;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CLId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CLId
		{
			get
			{
				return this._CLId;
			}
			set
			{
				this._CLId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "CId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int CId
		{
			get
			{
				return this._CId;
			}
			set
			{
				this._CId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "ClassId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ClassId
		{
			get
			{
				return this._ClassId;
			}
			set
			{
				this._ClassId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "ObjId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ObjId
		{
			get
			{
				return this._ObjId;
			}
			set
			{
				this._ObjId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "PropId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int PropId
		{
			get
			{
				return this._PropId;
			}
			set
			{
				this._PropId = value;
			}
		}

		/// <summary>
		/// ValNum is fixed32: key byte 0x35 then four IEEE 754 bytes, so 2.5f always costs five
		/// bytes and keeps its fraction exactly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "ValNum", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
		public float ValNum
		{
			get
			{
				return this._ValNum;
			}
			set
			{
				this._ValNum = value;
			}
		}

		/// <summary>
		/// Returns the unknown-tag store, created only on request.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
