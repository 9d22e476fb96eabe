using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictLevel object for mapped table 'Dict_Level'.
    /// </summary>
    [Serializable]
    public class DictLevel
    {
        private int levelId;
        private int levelNum;
        /// <summary>
        /// Plain ints that read 0 until set.
        /// </summary>
        private int levelExp;
        private int needPlayerLevel;

        public DictLevel() { }

        public int LevelId
        {
            get { return levelId; }
            set { levelId = value; }
        }

        public int LevelNum
        {
            get { return levelNum; }
            set { levelNum = value; }
        }

        public int LevelExp
        {
            get { return levelExp; }
            set { levelExp = value; }
        }

        public int NeedPlayerLevel
        {
            get { return needPlayerLevel; }
            set { needPlayerLevel = value; }
        }

        /// <summary>
        /// Read-only; returns the field behind LevelExp, so it changes only through that property.
        /// </summary>
        public int gsx
        {
            get { return levelExp; }
        }
    }
}
