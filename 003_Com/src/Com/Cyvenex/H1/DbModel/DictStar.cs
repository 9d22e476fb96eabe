using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictStar object for mapped table 'Dict_Star'.
    /// </summary>
    [Serializable]
    public class DictStar
    {
        /// <summary>
        /// Every value is an int that starts at 0. Nothing here stops a negative cost, experience
        /// or return.
        /// </summary>
        private int starId;
        private int starLevel;
        private int starExp;
        private int costGold;
        private int returnSPNum;

        public DictStar() { }

        public int StarId
        {
            get { return starId; }
            set { starId = value; }
        }

        public int StarLevel
        {
            get { return starLevel; }
            set { starLevel = value; }
        }

        public int StarExp
        {
            get { return starExp; }
            set { starExp = value; }
        }

        public int CostGold
        {
            get { return costGold; }
            set { costGold = value; }
        }

        public int ReturnSPNum
        {
            get { return returnSPNum; }
            set { returnSPNum = value; }
        }

        /// <summary>
        /// ࢹ, ࢁ and ࡪ are read-only views of starId, starExp and returnSPNum. Setting StarId,
        /// StarExp or ReturnSPNum changes them too.
        /// </summary>
        public int ࢹ
        {
            get { return starId; }
        }

        public int ࢁ
        {
            get { return starExp; }
        }

        public int ࡪ
        {
            get { return returnSPNum; }
        }
    }
}
