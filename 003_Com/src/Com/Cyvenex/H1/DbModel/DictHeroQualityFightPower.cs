using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroQualityFightPower object for mapped table 'Dict_Hero_Quality_Fight_Power'.
    /// </summary>
    [Serializable]
    public class DictHeroQualityFightPower
    {
        /// <summary>
        /// Key is a plain int, so a new instance reads 0 until it is set.
        /// </summary>
        private int hqfId;
        /// <summary>
        /// Nullable, so an absent value stays null rather than reading as 0.
        /// </summary>
        private Nullable<int> heroId;
        private Nullable<int> hqId;
        private Nullable<double> fightPower;

        public DictHeroQualityFightPower() { }

        public int HQFId
        {
            get { return hqfId; }
            set { hqfId = value; }
        }

        public Nullable<int> HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        public Nullable<int> HQId
        {
            get { return hqId; }
            set { hqId = value; }
        }

        public Nullable<double> FightPower
        {
            get { return fightPower; }
            set { fightPower = value; }
        }

        /// <summary>
        /// Read-only views of the fields behind HeroId, HQId and FightPower. They share storage, so
        /// setting those properties changes these too.
        /// </summary>
        public Nullable<int> gqd
        {
            get { return heroId; }
        }

        public Nullable<int> ࡖ
        {
            get { return hqId; }
        }

        public Nullable<double> gqe
        {
            get { return fightPower; }
        }
    }
}
