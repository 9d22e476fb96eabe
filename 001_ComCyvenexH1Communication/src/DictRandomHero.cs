/*
 * Sends four int fields, one id and three values, as varints under tags 1 to 4, each a
 * pass-through property, with an extension slot for unknown tags. The class draws no link between
 * HeroId and other records and checks no range for BattlePos or Star.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictRandomHero")]
    public class DictRandomHero : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _RHId = default(int);
        private int _BattlePos = default(int);
        private int _Star = default(int);
        private int _HeroId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"RHId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RHId
        {
            get { return _RHId; }
            set { _RHId = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"BattlePos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattlePos
        {
            get { return _BattlePos; }
            set { _BattlePos = value; }
        }
        /// <summary>
        /// Star is stored as given; a negative or oversized value is accepted and costs up to ten
        /// varint bytes for a negative one.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"Star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Star
        {
            get { return _Star; }
            set { _Star = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        /// <summary>
        /// Keeps unread tags in extensionObject so a later write re-emits them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
