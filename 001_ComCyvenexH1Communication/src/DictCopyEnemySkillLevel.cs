/*
 * Describes a protobuf-net message with two long fields at tags 1 and 2 and two int fields at tags
 * 3 and 4. Each property is a plain wrapper over its field, and zero is the default that is never
 * written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = "DictCopyEnemySkillLevel")]
	public class DictCopyEnemySkillLevel : IExtensible
	{
		private long _CESId;

		/// <summary>
		/// CEId is a long here but an int in the other messages of this namespace; as varints the
		/// two encodings agree for every value that fits in an int, e.g. 7 is the single byte 0x07
		/// either way.
		/// </summary>
		private long _CEId;

		private int _HSId;

		private int _SkillLev;

		private IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "CESId", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public long CESId
		{
			get
			{
				return this._CESId;
			}
			set
			{
				this._CESId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "CEId", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public long CEId
		{
			get
			{
				return this._CEId;
			}
			set
			{
				this._CEId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "HSId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int HSId
		{
			get
			{
				return this._HSId;
			}
			set
			{
				this._HSId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "SkillLev", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int SkillLev
		{
			get
			{
				return this._SkillLev;
			}
			set
			{
				this._SkillLev = value;
			}
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
