using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillLevel object for mapped table 'Dict_Hero_Skill_Level'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillLevel
    {
        private int hslId;
        private int hsId;
        /// <summary>
        /// A plain int. Nothing here stops two rows from sharing the same HSId and Level.
        /// </summary>
        private int level;
        private string levelDesc;
        private int mustHitLevel;
        private int costGold;
        /// <summary>
        /// Floats stored as given; nothing here combines EffectValue with GrowValue.
        /// </summary>
        private float effectValue;
        private float growValue;

        public DictHeroSkillLevel() { }

        public int HSLId
        {
            get { return hslId; }
            set { hslId = value; }
        }

        public int HSId
        {
            get { return hsId; }
            set { hsId = value; }
        }

        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        public string LevelDesc
        {
            get { return levelDesc; }
            set { levelDesc = value; }
        }

        public int MustHitLevel
        {
            get { return mustHitLevel; }
            set { mustHitLevel = value; }
        }

        public int CostGold
        {
            get { return costGold; }
            set { costGold = value; }
        }

        public float EffectValue
        {
            get { return effectValue; }
            set { effectValue = value; }
        }

        public float GrowValue
        {
            get { return growValue; }
            set { growValue = value; }
        }

        /// <summary>
        /// Unlike the members above, it has no explicit field. It defaults to 0.
        /// </summary>
        public int sp { get; set; }
    }
}
