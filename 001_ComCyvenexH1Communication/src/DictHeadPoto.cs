/*
 * Protobuf-net message for one head poto row: four int fields and a ResourceName string on wire
 * fields 1 to 5. Ints are varint-encoded, and any member equal to its DefaultValue (0 or "") is
 * left off the wire, so a reader gets the initializer value back for it. Unknown fields survive
 * round trips through the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name = @"DictHeadPoto")]
	[global::System.Serializable]
	public class DictHeadPoto : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _HPId = 0;
		private int _HPTId = 0;
		private int _HeroId = 0;
		private string _ResourceName = "";
		private int _ShowOrder = 0;

		public DictHeadPoto() {}

		/// <summary>
		/// Field 1 as a varint: the tag byte is 0x08, and an HPId of 300 follows as two bytes, 0xAC
		/// 0x02; a negative id would cost ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HPId
		{
			get { return _HPId; }
			set { _HPId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HPTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HPTId
		{
			get { return _HPTId; }
			set { _HPTId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HeroId
		{
			get { return _HeroId; }
			set { _HeroId = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ResourceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ResourceName
		{
			get { return _ResourceName; }
			set { _ResourceName = value; }
		}
		/// <summary>
		/// A ShowOrder of 0 is never written, so it cannot be told apart from a field that was
		/// absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ShowOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ShowOrder
		{
			get { return _ShowOrder; }
			set { _ShowOrder = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
