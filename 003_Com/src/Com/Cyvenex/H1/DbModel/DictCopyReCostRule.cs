using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictCopyReCostRule object for mapped table 'Dict_Copy_Re_Cost_Rule'.
    /// </summary>
    [Serializable]
    public class DictCopyReCostRule
    {
        private int crrId;
        /// <summary>
        /// ReCount, ReCostType and ReCostNum are plain ints with no range check; zero and negatives
        /// pass through.
        /// </summary>
        private int reCount;
        /// <summary>
        /// ReCostType has no enum here, so any int is accepted.
        /// </summary>
        private int reCostType;
        private int reCostNum;

        public DictCopyReCostRule() { }

        public int CRRId
        {
            get { return crrId; }
            set { crrId = value; }
        }

        public int ReCount
        {
            get { return reCount; }
            set { reCount = value; }
        }

        public int ReCostType
        {
            get { return reCostType; }
            set { reCostType = value; }
        }

        public int ReCostNum
        {
            get { return reCostNum; }
            set { reCostNum = value; }
        }
    }
}
