using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictGoldFinger object for mapped table 'Dict_Gold_Finger'.
    /// </summary>
    [Serializable]
    public class DictGoldFinger
    {
        private int gfId;
        private int useNum;
        /// <summary>
        /// CostRuby and Odds are nullable; null means no value is stored and must be handled apart
        /// from 0.
        /// </summary>
        private Nullable<int> costRuby;
        /// <summary>
        /// Odds is a float with no range check.
        /// </summary>
        private Nullable<float> odds;

        public DictGoldFinger() { }

        public int GFId
        {
            get { return gfId; }
            set { gfId = value; }
        }

        public int UseNum
        {
            get { return useNum; }
            set { useNum = value; }
        }

        public Nullable<int> CostRuby
        {
            get { return costRuby; }
            set { costRuby = value; }
        }

        public Nullable<float> Odds
        {
            get { return odds; }
            set { odds = value; }
        }
    }
}
