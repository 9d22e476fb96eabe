using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkill object for mapped table 'Dict_Hero_Skill'.
    /// </summary>
    [Serializable]
    public class DictHeroSkill
    {
        /// <summary>
        /// Plain int fields default to 0 and strings to null, so an unfilled instance reads as zero
        /// timings and no names. [Serializable] covers fields, so renaming a field changes the
        /// serialized form.
        /// </summary>
        private int hsId;
        private int scId;
        private int heroId;
        private string skillName;
        private string skillDesc;
        private int skillSeq;
        private float animationTime;
        private float releaseTime;
        private float cdTime;
        private float beforeCDTime;
        private float afterCDTime;
        private float startCDTime;
        private float selectTargetRange;
        private string heroAnimation;
        private int lessThanHeroLevel;
        private int defaultFightExp;
        private int growUpFightExp;
        private int releaseWeight;
        private float pauseStartTime;
        private float pauseEndTime;
        private int hqId;
        /// <summary>
        /// Nullable bools: null is kept apart from false, so each caller decides how to treat an
        /// unset value.
        /// </summary>
        private Nullable<bool> replaceNormalAttack;
        private Nullable<bool> canBeSilence;
        private string resourceName;
        private string skillAudio;
        private string skillImage;
        private int calculatetype;
        private int descid;
        /// <summary>
        /// Stored as raw text; this class neither parses nor checks it.
        /// </summary>
        private string damageformula;
        private float critcompensate;
        private float passivedamageadd;
        private float mana;
        private float manaspeed;
        private int skill_type;
        /// <summary>
        /// Nullable like ReplaceNormalAttack, so null here does not mean false.
        /// </summary>
        private Nullable<bool> waitend;
        private Nullable<bool> flag;
        private string remark;
        private string memo;

        public DictHeroSkill() { }

        public int HSId
        {
            get { return hsId; }
            set { hsId = value; }
        }

        public int SCId
        {
            get { return scId; }
            set { scId = value; }
        }

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        public string SkillName
        {
            get { return skillName; }
            set { skillName = value; }
        }

        public string SkillDesc
        {
            get { return skillDesc; }
            set { skillDesc = value; }
        }

        public int SkillSeq
        {
            get { return skillSeq; }
            set { skillSeq = value; }
        }

        public float AnimationTime
        {
            get { return animationTime; }
            set { animationTime = value; }
        }

        public float ReleaseTime
        {
            get { return releaseTime; }
            set { releaseTime = value; }
        }

        public float CDTime
        {
            get { return cdTime; }
            set { cdTime = value; }
        }

        public float BeforeCDTime
        {
            get { return beforeCDTime; }
            set { beforeCDTime = value; }
        }

        public float AfterCDTime
        {
            get { return afterCDTime; }
            set { afterCDTime = value; }
        }

        public float StartCDTime
        {
            get { return startCDTime; }
            set { startCDTime = value; }
        }

        public float SelectTargetRange
        {
            get { return selectTargetRange; }
            set { selectTargetRange = value; }
        }

        public string HeroAnimation
        {
            get { return heroAnimation; }
            set { heroAnimation = value; }
        }

        public int LessThanHeroLevel
        {
            get { return lessThanHeroLevel; }
            set { lessThanHeroLevel = value; }
        }

        public int DefaultFightExp
        {
            get { return defaultFightExp; }
            set { defaultFightExp = value; }
        }

        public int GrowUpFightExp
        {
            get { return growUpFightExp; }
            set { growUpFightExp = value; }
        }

        public int ReleaseWeight
        {
            get { return releaseWeight; }
            set { releaseWeight = value; }
        }

        public float PauseStartTime
        {
            get { return pauseStartTime; }
            set { pauseStartTime = value; }
        }

        public float PauseEndTime
        {
            get { return pauseEndTime; }
            set { pauseEndTime = value; }
        }

        public int HQId
        {
            get { return hqId; }
            set { hqId = value; }
        }

        public Nullable<bool> ReplaceNormalAttack
        {
            get { return replaceNormalAttack; }
            set { replaceNormalAttack = value; }
        }

        public Nullable<bool> CanBeSilence
        {
            get { return canBeSilence; }
            set { canBeSilence = value; }
        }

        public string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        public string SkillAudio
        {
            get { return skillAudio; }
            set { skillAudio = value; }
        }

        public string SkillImage
        {
            get { return skillImage; }
            set { skillImage = value; }
        }

        public int Calculatetype
        {
            get { return calculatetype; }
            set { calculatetype = value; }
        }

        public int Descid
        {
            get { return descid; }
            set { descid = value; }
        }

        public string Damageformula
        {
            get { return damageformula; }
            set { damageformula = value; }
        }

        public float Critcompensate
        {
            get { return critcompensate; }
            set { critcompensate = value; }
        }

        public float Passivedamageadd
        {
            get { return passivedamageadd; }
            set { passivedamageadd = value; }
        }

        public float Mana
        {
            get { return mana; }
            set { mana = value; }
        }

        public float Manaspeed
        {
            get { return manaspeed; }
            set { manaspeed = value; }
        }

        public int Skill_type
        {
            get { return skill_type; }
            set { skill_type = value; }
        }

        public Nullable<bool> Waitend
        {
            get { return waitend; }
            set { waitend = value; }
        }

        public Nullable<bool> Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        /// <summary>
        /// These auto-properties have no explicit field of their own. cd is a double and is
        /// separate from CDTime, so setting one never changes the other.
        /// </summary>
        public string type { get; set; }
        public int maxLevel { get; set; }
        public int spCost { get; set; }
        public double triggerRate { get; set; }
        public double plusFactor { get; set; }
        public double percentFactor { get; set; }
        public int valueTypeFlag { get; set; }
        public double lForce { get; set; }
        public double durationTurn { get; set; }
        public double cd { get; set; }
        /// <summary>
        /// Null means unset and is kept apart from false.
        /// </summary>
        public Nullable<bool> enable { get; set; }
        public Nullable<bool> isSelfOnly { get; set; }
        public double probability { get; set; }
        public string chooseParam { get; set; }
        public string buttonLabel { get; set; }

        /// <summary>
        /// These four read-only members return the fields behind SkillSeq, HSId, DefaultFightExp
        /// and GrowUpFightExp. They have no setter, so their values change only through those
        /// properties.
        /// </summary>
        public int ࡉ
        {
            get { return skillSeq; }
        }

        public int ࣇ
        {
            get { return hsId; }
        }

        public int ࡼ
        {
            get { return defaultFightExp; }
        }

        public int gqo
        {
            get { return growUpFightExp; }
        }
    }
}
