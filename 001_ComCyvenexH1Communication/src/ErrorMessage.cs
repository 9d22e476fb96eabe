/*
 * Declares a protobuf-net message with two string members, msg at tag 1 and code at tag 2, plus an
 * unknown-field store kept for re-serialization.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ErrorMessage")]
	public partial class ErrorMessage : global::ProtoBuf.IExtensible
	{

		private string _msg = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}

		/// <summary>
		/// code is written under key byte 0x12. An empty code is not written, and an absent one
		/// reads back as the empty string.
		/// </summary>
		private string _code = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string code
		{
			get { return _code; }
			set { _code = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
