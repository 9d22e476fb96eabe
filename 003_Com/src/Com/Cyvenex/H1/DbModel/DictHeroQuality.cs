using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroQuality object for mapped table 'Dict_Hero_Quality'.
    /// </summary>
    [Serializable]
    public class DictHeroQuality
    {
        private int hqId;
        private string hqName;
        private int hqLevel;

        public DictHeroQuality() { }

        public int HQId
        {
            get { return hqId; }
            set { hqId = value; }
        }

        public string HQName
        {
            get { return hqName; }
            set { hqName = value; }
        }

        /// <summary>
        /// HQLevel is separate from HQId; no ordering between them is enforced here.
        /// </summary>
        public int HQLevel
        {
            get { return hqLevel; }
            set { hqLevel = value; }
        }
    }
}
