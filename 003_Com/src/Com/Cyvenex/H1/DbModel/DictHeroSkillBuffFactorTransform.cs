using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillBuffFactorTransform object for mapped table 'Dict_Hero_Skill_Buff_Factor_Transform'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillBuffFactorTransform
    {
        private int hsbftId;
        /// <summary>
        /// A plain int link by value. An unset one reads 0.
        /// </summary>
        private int hsbfId;
        private int transformPropId;
        /// <summary>
        /// A float stored as given; no range or scale is enforced here.
        /// </summary>
        private float transformPercent;

        public DictHeroSkillBuffFactorTransform() { }

        public int HSBFTId
        {
            get { return hsbftId; }
            set { hsbftId = value; }
        }

        public int HSBFId
        {
            get { return hsbfId; }
            set { hsbfId = value; }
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
    }
}
