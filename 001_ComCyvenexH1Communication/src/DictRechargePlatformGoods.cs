/*
 * Defines a four-field record that protobuf-net serializes, with each member keyed by the field
 * number in its ProtoMember attribute. Three integers are written as varints and one string is
 * written as length-prefixed UTF-8. Any member equal to its DefaultValue (0 or "") is left off the
 * wire. Unknown fields from a reader's input are kept in the extension object, so they survive a
 * round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictRechargePlatformGoods")]
    public class DictRechargePlatformGoods : IExtensible
    {
        private int _RPGId = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"RPGId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int RPGId
		{
			get { return _RPGId; }
			set { _RPGId = value; }
		}
		private int _RTId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"RTId", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
		public int RTId
		{
			get { return _RTId; }
			set { _RTId = value; }
		}
		private int _PlatformId = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"PlatformId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int PlatformId
		{
			get { return _PlatformId; }
			set { _PlatformId = value; }
		}
		/// <summary>
		/// Because it starts as "" and not null, a fresh instance matches the DefaultValue and
		/// writes nothing for field 4.
		/// </summary>
		private string _SDKGoodsId = "";
		[ProtoMember(4, IsRequired = false, Name = @"SDKGoodsId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string SDKGoodsId
		{
			get { return _SDKGoodsId; }
			set { _SDKGoodsId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
