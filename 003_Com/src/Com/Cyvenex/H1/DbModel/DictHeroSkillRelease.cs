using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillRelease object for mapped table 'Dict_Hero_Skill_Release'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillRelease
    {
        private int hsrId;
        private int hsId;
        /// <summary>
        /// Set per release row. It is independent of DictHeroSkill.ReleaseTime.
        /// </summary>
        private float releaseTime;
        private int needSkillLevel;
        private int selfSOId;
        private int targetSOId;
        /// <summary>
        /// Nullable, so null is kept apart from false.
        /// </summary>
        private Nullable<bool> isBreak;
        /// <summary>
        /// These four ids are nullable, and null means no value, which differs from id 0. The other
        /// ids in this class are plain ints and read 0 when unset.
        /// </summary>
        private Nullable<int> projectileARId;
        private Nullable<int> terrainARId;
        private Nullable<int> beHitARId;
        private Nullable<int> sbalId;
        /// <summary>
        /// BuffHitPercent is a float and BuffHitPercentCorrect an int. Nothing here combines the
        /// two.
        /// </summary>
        private float buffHitPercent;
        private int buffHitPercentCorrect;
        private float effectDistance;
        private float effectRange;
        private float boomRadius;
        private string beHitAudio;
        private string attackAudio;

        public DictHeroSkillRelease() { }

        public int HSRId
        {
            get { return hsrId; }
            set { hsrId = value; }
        }

        public int HSId
        {
            get { return hsId; }
            set { hsId = value; }
        }

        public float ReleaseTime
        {
            get { return releaseTime; }
            set { releaseTime = value; }
        }

        public int NeedSkillLevel
        {
            get { return needSkillLevel; }
            set { needSkillLevel = value; }
        }

        public int SelfSOId
        {
            get { return selfSOId; }
            set { selfSOId = value; }
        }

        public int TargetSOId
        {
            get { return targetSOId; }
            set { targetSOId = value; }
        }

        public Nullable<bool> IsBreak
        {
            get { return isBreak; }
            set { isBreak = value; }
        }

        public Nullable<int> ProjectileARId
        {
            get { return projectileARId; }
            set { projectileARId = value; }
        }

        public Nullable<int> TerrainARId
        {
            get { return terrainARId; }
            set { terrainARId = value; }
        }

        public Nullable<int> BeHitARId
        {
            get { return beHitARId; }
            set { beHitARId = value; }
        }

        public Nullable<int> SBALId
        {
            get { return sbalId; }
            set { sbalId = value; }
        }

        public float BuffHitPercent
        {
            get { return buffHitPercent; }
            set { buffHitPercent = value; }
        }

        public int BuffHitPercentCorrect
        {
            get { return buffHitPercentCorrect; }
            set { buffHitPercentCorrect = value; }
        }

        public float EffectDistance
        {
            get { return effectDistance; }
            set { effectDistance = value; }
        }

        public float EffectRange
        {
            get { return effectRange; }
            set { effectRange = value; }
        }

        public float BoomRadius
        {
            get { return boomRadius; }
            set { boomRadius = value; }
        }

        public string BeHitAudio
        {
            get { return beHitAudio; }
            set { beHitAudio = value; }
        }

        public string AttackAudio
        {
            get { return attackAudio; }
            set { attackAudio = value; }
        }

        public int cellType { get; set; }
        /// <summary>
        /// Both are strings. fontRetentionTime is not parsed into a number here.
        /// </summary>
        public string languageID { get; set; }
        public string fontRetentionTime { get; set; }
        public float actionTime { get; set; }
        public float actionGap { get; set; }
        /// <summary>
        /// A plain int stored as given, with no bound enforced.
        /// </summary>
        public int multiCasting { get; set; }
    }
}
