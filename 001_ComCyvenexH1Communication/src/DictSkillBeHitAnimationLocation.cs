/*
 * Defines a protobuf-net record with an int varint under field 1 and two strings under fields 2
 * and 3. A value is omitted when it is 0 or "". Unknown fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictSkillBeHitAnimationLocation")]
    public class DictSkillBeHitAnimationLocation : IExtensible
    {
        private int _SBALId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"SBALId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int SBALId
		{
			get { return _SBALId; }
			set { _SBALId = value; }
		}
		private string _SBALName = "";
		[ProtoMember(2, IsRequired = false, Name = @"SBALName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string SBALName
		{
			get { return _SBALName; }
			set { _SBALName = value; }
		}
		/// <summary>
		/// A null or empty StaticName writes no field 3, and a reader then sees "".
		/// </summary>
		private string _StaticName = "";
		[ProtoMember(3, IsRequired = false, Name = @"StaticName", DataFormat = DataFormat.Default)]
[DefaultValue("")]
		public string StaticName
		{
			get { return _StaticName; }
			set { _StaticName = value; }
		}
		/// <summary>
		/// The ref field lets the library create the extension buffer on first need and keep it on
		/// this instance.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
