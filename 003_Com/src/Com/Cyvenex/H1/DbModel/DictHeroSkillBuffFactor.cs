using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillBuffFactor object for mapped table 'Dict_Hero_Skill_Buff_Factor'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillBuffFactor
    {
        private int hsbfId;
        /// <summary>
        /// Links to a buff row by value only; no object reference is held, and an unset link reads
        /// 0.
        /// </summary>
        private int hsbId;
        private int bfId;
        private float defaultBFNum;
        private float growUpNum;
        /// <summary>
        /// Free text with no restriction here; it is null until set.
        /// </summary>
        private string valType;

        public DictHeroSkillBuffFactor() { }

        public int HSBFId
        {
            get { return hsbfId; }
            set { hsbfId = value; }
        }

        public int HSBId
        {
            get { return hsbId; }
            set { hsbId = value; }
        }

        public int BFId
        {
            get { return bfId; }
            set { bfId = value; }
        }

        public float DefaultBFNum
        {
            get { return defaultBFNum; }
            set { defaultBFNum = value; }
        }

        public float GrowUpNum
        {
            get { return growUpNum; }
            set { growUpNum = value; }
        }

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }
    }
}
