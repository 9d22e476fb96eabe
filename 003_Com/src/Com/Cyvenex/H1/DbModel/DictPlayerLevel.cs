using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictPlayerLevel object for mapped table 'Dict_Player_Level'.
    /// </summary>
    [Serializable]
    public class DictPlayerLevel
    {
        private int plId;
        /// <summary>
        /// All plain ints, so an unset value reads 0. No range or order between LevNum and LevUpExp
        /// is enforced here.
        /// </summary>
        private int levNum;
        private int heroLevLimit;
        private int levUpExp;
        private int power;
        /// <summary>
        /// Stored as given, independent of Power and AddPower.
        /// </summary>
        private int goldFingerNum;
        private int addPower;

        public DictPlayerLevel() { }

        public int PLId
        {
            get { return plId; }
            set { plId = value; }
        }

        public int LevNum
        {
            get { return levNum; }
            set { levNum = value; }
        }

        public int HeroLevLimit
        {
            get { return heroLevLimit; }
            set { heroLevLimit = value; }
        }

        public int LevUpExp
        {
            get { return levUpExp; }
            set { levUpExp = value; }
        }

        public int Power
        {
            get { return power; }
            set { power = value; }
        }

        public int GoldFingerNum
        {
            get { return goldFingerNum; }
            set { goldFingerNum = value; }
        }

        public int AddPower
        {
            get { return addPower; }
            set { addPower = value; }
        }
    }
}
