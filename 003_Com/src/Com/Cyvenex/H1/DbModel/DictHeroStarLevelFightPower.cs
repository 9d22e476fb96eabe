using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroStarLevelFightPower object for mapped table 'Dict_Hero_Star_Level_Fight_Power'.
    /// </summary>
    [Serializable]
    public class DictHeroStarLevelFightPower
    {
        private int hslfId;
        private int starId;
        private int levelId;
        /// <summary>
        /// A nullable int here, whereas DictHeroQualityFightPower keeps its FightPower as a
        /// nullable double.
        /// </summary>
        private Nullable<int> fightPower;

        public DictHeroStarLevelFightPower() { }

        public int HSLFId
        {
            get { return hslfId; }
            set { hslfId = value; }
        }

        public int StarId
        {
            get { return starId; }
            set { starId = value; }
        }

        public int LevelId
        {
            get { return levelId; }
            set { levelId = value; }
        }

        public Nullable<int> FightPower
        {
            get { return fightPower; }
            set { fightPower = value; }
        }

        /// <summary>
        /// Read-only views of the fields behind StarId, LevelId and FightPower, with no setters of
        /// their own.
        /// </summary>
        public int ࠃ
        {
            get { return starId; }
        }

        public int ࡹ
        {
            get { return levelId; }
        }

        public Nullable<int> ࢲ
        {
            get { return fightPower; }
        }
    }
}
