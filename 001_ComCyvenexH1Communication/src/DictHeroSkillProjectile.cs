/*
 * Describes one projectile record as a protobuf-net message of twelve optional fields on tags 1 to
 * 12. The ints (HSPId, CollideNum, PTId, PCId, HSRId) go out as varints, while every float uses
 * FixedSize and so always costs four bytes plus its tag. Any field equal to zero is omitted on
 * write and reads back as zero, so a zero coordinate or speed looks the same as one never set.
 * Tags the class does not declare are held by the extension object and re-emitted on the next
 * write.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillProjectile")]
    public class DictHeroSkillProjectile : IExtensible
    {
        /// <summary>
        /// Filled lazily by Extensible.GetExtensionObject when the reader meets a tag this class
        /// lacks.
        /// </summary>
        private IExtension extensionObject;
        private int _HSPId = default(int);
        private float _Speed = default(float);
        private float _CollideRadius = default(float);
        private int _CollideNum = default(int);
        /// <summary>
        /// X and Y travel as separate tags 5 and 6. If either is 0 it is not written, and the
        /// reader restores it from the initializer.
        /// </summary>
        private float _ProjectileDefaultX = default(float);
        private float _ProjectileDefaultY = default(float);
        private float _TargetX = default(float);
        private float _TargetY = default(float);
        private int _PTId = default(int);
        private int _PCId = default(int);
        /// <summary>
        /// Has the same name as the tag-1 member of DictHeroSkillRelease; this class stores the
        /// number as given and does no lookup.
        /// </summary>
        private int _HSRId = default(int);
        private float _CollideExportAddition = default(float);

        public DictHeroSkillProjectile() { }

        [ProtoMember(1, IsRequired = false, Name = @"HSPId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSPId
        {
            get { return _HSPId; }
            set { _HSPId = value; }
        }

        /// <summary>
        /// FixedSize encodes the float as its 32-bit IEEE bit pattern, so 1.5f is written as the
        /// tag byte plus four bytes regardless of magnitude.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Speed", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(3, IsRequired = false, Name = @"CollideRadius", DataFormat = DataFormat.FixedSize)]
        public float CollideRadius
        {
            get { return _CollideRadius; }
            set { _CollideRadius = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"CollideNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CollideNum
        {
            get { return _CollideNum; }
            set { _CollideNum = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"ProjectileDefaultX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ProjectileDefaultX
        {
            get { return _ProjectileDefaultX; }
            set { _ProjectileDefaultX = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(6, IsRequired = false, Name = @"ProjectileDefaultY", DataFormat = DataFormat.FixedSize)]
        public float ProjectileDefaultY
        {
            get { return _ProjectileDefaultY; }
            set { _ProjectileDefaultY = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"TargetX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TargetX
        {
            get { return _TargetX; }
            set { _TargetX = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(8, IsRequired = false, Name = @"TargetY", DataFormat = DataFormat.FixedSize)]
        public float TargetY
        {
            get { return _TargetY; }
            set { _TargetY = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"PTId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PTId
        {
            get { return _PTId; }
            set { _PTId = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"PCId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PCId
        {
            get { return _PCId; }
            set { _PCId = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"HSRId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }

        [DefaultValue(default(float))]
        [ProtoMember(12, IsRequired = false, Name = @"CollideExportAddition", DataFormat = DataFormat.FixedSize)]
        public float CollideExportAddition
        {
            get { return _CollideExportAddition; }
            set { _CollideExportAddition = value; }
        }
        /// <summary>
        /// Explicit interface member that protobuf-net calls to fetch or create the unknown-field
        /// store. With createIfMissing false it returns the field as is, which stays null until
        /// unknown tags have been read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
