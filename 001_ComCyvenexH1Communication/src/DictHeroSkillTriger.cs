/*
 * Holds one trigger record as a protobuf-net message with five optional fields on tags 1 to 5:
 * three int ids as varints, the float TigerNum as four fixed bytes, and the string ValType. Zero
 * and empty values are omitted on write and come back from the field initializers. Tags the class
 * does not declare are carried through by the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillTriger")]
    public class DictHeroSkillTriger : IExtensible
    {
        private IExtension extensionObject;
        private int _HSTId = default(int);
        private int _HSId = default(int);
        private int _STId = default(int);
        /// <summary>
        /// TigerNum is a float, so a value such as 0.5 survives intact. A value of 0 is never
        /// written because it equals the default.
        /// </summary>
        private float _TigerNum = default(float);
        private string _ValType = "";

        public DictHeroSkillTriger() { }

        [ProtoMember(1, IsRequired = false, Name = @"HSTId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSTId
        {
            get { return _HSTId; }
            set { _HSTId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"STId", DataFormat = DataFormat.TwosComplement)]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"TigerNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TigerNum
        {
            get { return _TigerNum; }
            set { _TigerNum = value; }
        }

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject for the unknown-field store, creating it only
        /// on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
