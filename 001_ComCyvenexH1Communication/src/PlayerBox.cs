/*
 * Holds BTId, FreeCD, FreeCount and WeekHotHero integers plus a DayHotHeros list of ints in one
 * protobuf message.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
	[Serializable, ProtoContract(Name="PlayerBox")]
	public  class PlayerBox : IExtensible
	{
		private int _BTId = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}
		/// <summary>
		/// FreeCD and FreeCount are plain ints skipped while 0, so on the reader side 0 also covers
		/// a field the sender left out.
		/// </summary>
		private int _FreeCD = 0;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="FreeCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FreeCD
		{
			get { return _FreeCD; }
			set { _FreeCD = value; }
		}
		private int _FreeCount = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="FreeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FreeCount
		{
			get { return _FreeCount; }
			set { _FreeCount = value; }
		}
		private int _WeekHotHero = 0;

		[DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="WeekHotHero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WeekHotHero
		{
			get { return _WeekHotHero; }
			set { _WeekHotHero = value; }
		}
		/// <summary>
		/// Without IsPacked, each int in DayHotHeros goes out as its own field-5 record with a tag,
		/// in list order, and duplicates are kept as they are. The list is filled in place on
		/// reading and stays empty, not null, when nothing arrives.
		/// </summary>
		private readonly List<int> _DayHotHeros = new List<int>();

		[global::ProtoBuf.ProtoMember(5, Name="DayHotHeros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> DayHotHeros
		{
			get { return _DayHotHeros; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
