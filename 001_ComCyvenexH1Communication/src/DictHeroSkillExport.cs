namespace Com.Cyvenex.H1.Communication
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DictHeroSkillExport")]
    public class DictHeroSkillExport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps any tag above 9 met while reading, for the next write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _HSEId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HSEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSEId
        {
            get { return _HSEId; }
            set { _HSEId = value; }
        }
        private int _HSId = default(int);
        /// <summary>
        /// HSId has the same name and int type as tag 1 of DictHeroSkill, here at tag 2. This class
        /// does no lookup or check on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        private int _STId = default(int);
        /// <summary>
        /// STId and HSRId also appear in DictHeroSkillBuff, there at tags 10 and 9. Tag numbers
        /// belong to each class alone, so the same name carries a different key byte in each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"STId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }
        private int _HSSTId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"HSSTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSSTId
        {
            get { return _HSSTId; }
            set { _HSSTId = value; }
        }
        private int _HSRId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HSRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }
        private int _SEId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SEId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SEId
        {
            get { return _SEId; }
            set { _SEId = value; }
        }
        private float _DefaultNum = default(float);
        /// <summary>
        /// Tag 7 with wire type 5 gives key (7 &lt;&lt; 3) | 5 = 0x3D, so a nonzero DefaultNum
        /// costs five bytes. Exactly 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"DefaultNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultNum
        {
            get { return _DefaultNum; }
            set { _DefaultNum = value; }
        }
        private float _GrowUpNum = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"GrowUpNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float GrowUpNum
        {
            get { return _GrowUpNum; }
            set { _GrowUpNum = value; }
        }
        private string _ValType = "";
        /// <summary>
        /// ValType is a free string with no allowed set. "" and null are both left out and read
        /// back as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        /// <summary>
        /// Returns the unknown-field buffer, building it in extensionObject when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
