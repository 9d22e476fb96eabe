/*
 * Bundles two repeated nested messages for protobuf-net: HurtPackage entries at field 1 and
 * BufferPackage entries at field 2.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="FightResultPackage")]
	public  class FightResultPackage : IExtensible
	{
		/// <summary>
		/// Each element is written as its own field-1 record in list order, and both lists start
		/// empty, so callers never see null.
		/// </summary>
		private readonly List<HurtPackage> _hurtPackages = new List<HurtPackage>();

		[global::ProtoBuf.ProtoMember(1, Name="hurtPackages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<HurtPackage> hurtPackages
		{
			get { return _hurtPackages; }
		}
		private readonly List<BufferPackage> _bufferPackages = new List<BufferPackage>();

		[global::ProtoBuf.ProtoMember(2, Name="bufferPackages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BufferPackage> bufferPackages
		{
			get { return _bufferPackages; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
