using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillExprotTransform object for mapped table 'Dict_Hero_Skill_Exprot_Transform'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillExprotTransform
    {
        private int hsetId;
        /// <summary>
        /// Holds the same key as DictHeroSkillExport.HSEId, linked by value only.
        /// </summary>
        private int hseId;
        private int transformPropId;
        /// <summary>
        /// Both percents are floats with no range enforced here.
        /// </summary>
        private float transformPercent;
        private float growUpPercent;

        public DictHeroSkillExprotTransform() { }

        public int HSETId
        {
            get { return hsetId; }
            set { hsetId = value; }
        }

        public int HSEId
        {
            get { return hseId; }
            set { hseId = value; }
        }

        public int TransformPropId
        {
            get { return transformPropId; }
            set { transformPropId = value; }
        }

        public float TransformPercent
        {
            get { return transformPercent; }
            set { transformPercent = value; }
        }

        public float GrowUpPercent
        {
            get { return growUpPercent; }
            set { growUpPercent = value; }
        }
    }
}
