using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillBuff object for mapped table 'Dict_Hero_Skill_Buff'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillBuff
    {
        /// <summary>
        /// The id fields are plain ints. An unset reference reads as 0, so it cannot be told apart
        /// from a stored 0.
        /// </summary>
        private int hsbId;
        private int hsId;
        private int bcId;
        private int balId;
        /// <summary>
        /// Buff and tick times are floats with no range check. A zero or negative TickTime is
        /// stored as given.
        /// </summary>
        private float defaultBuffTime;
        private float growUpBuffTime;
        private float tickTime;
        /// <summary>
        /// Stored as given; nothing here ties it to TickTime or the buff times.
        /// </summary>
        private int maxTickNum;
        private int hsrId;
        private int stId;
        private string buffAnimation;

        public DictHeroSkillBuff() { }

        public int HSBId
        {
            get { return hsbId; }
            set { hsbId = value; }
        }

        public int HSId
        {
            get { return hsId; }
            set { hsId = value; }
        }

        public int BCId
        {
            get { return bcId; }
            set { bcId = value; }
        }

        public int BALId
        {
            get { return balId; }
            set { balId = value; }
        }

        public float DefaultBuffTime
        {
            get { return defaultBuffTime; }
            set { defaultBuffTime = value; }
        }

        public float GrowUpBuffTime
        {
            get { return growUpBuffTime; }
            set { growUpBuffTime = value; }
        }

        public float TickTime
        {
            get { return tickTime; }
            set { tickTime = value; }
        }

        public int MaxTickNum
        {
            get { return maxTickNum; }
            set { maxTickNum = value; }
        }

        public int HSRId
        {
            get { return hsrId; }
            set { hsrId = value; }
        }

        public int STId
        {
            get { return stId; }
            set { stId = value; }
        }

        public string BuffAnimation
        {
            get { return buffAnimation; }
            set { buffAnimation = value; }
        }
    }
}
