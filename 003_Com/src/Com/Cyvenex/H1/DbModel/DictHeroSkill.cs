using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkill object for mapped table 'Dict_Hero_Skill'.
    /// </summary>
    [Serializable]
    public class DictHeroSkill
    {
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
        private Nullable<bool> replaceNormalAttack;
        private Nullable<bool> canBeSilence;
        private string resourceName;
        private string skillAudio;
        private string skillImage;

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
    }
}
