/*
 * Carries one DictRandomQuality row as a logic-free record: an int ID with four Nullable<int>
 * values, followed by RQId, HeroId, MinLev, MaxLev and HQId as plain ints. Every accessor reads or
 * writes its own private field directly, so nothing links the values or keeps them in range. The
 * class is Serializable, so all ten fields are serialized together.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictRandomQuality object for NHibernate mapped table 'Dict_RandomQuality'.
	/// </summary>
    [Serializable]
    public class DictRandomQuality
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// 上升次数
        /// </summary>
        private Nullable<int> _risingTimes;

        /// <summary>
        /// 保底次数
        /// </summary>
        private Nullable<int> _averageTimes;

        /// <summary>
        /// 每日最大随机次数
        /// </summary>
        private Nullable<int> _dayRandomLimit;

        /// <summary>
        /// 费用
        /// </summary>
        private Nullable<int> _highWeight;
                
		#endregion

        #region Constructors
        /// <summary>
        /// The sole constructor assigns nothing, so new objects hold 0 in each int and null in each
        /// Nullable.
        /// </summary>
        public DictRandomQuality() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// ID
        /// </summary>	
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 上升次数
        /// </summary>	
        public Nullable<int> RisingTimes
        {
            get { return _risingTimes; }
            set { _risingTimes = value; }
        }
        /// <summary>
        /// 保底次数
        /// </summary>	
        public Nullable<int> AverageTimes
        {
            get { return _averageTimes; }
            set { _averageTimes = value; }
        }
        /// <summary>
        /// 每日最大随机次数
        /// </summary>	
        public Nullable<int> DayRandomLimit
        {
            get { return _dayRandomLimit; }
            set { _dayRandomLimit = value; }
        }
        /// <summary>
        /// 费用
        /// </summary>	
        public Nullable<int> HighWeight
        {
            // HighWeight is Nullable like the counts above, so null and 0 are distinct states that
            // a reader has to handle.
            get { return _highWeight; }
            set { _highWeight = value; }
        }

        #endregion

        private int rqId;

        public int RQId
        {
            get { return rqId; }
            set { rqId = value; }
        }

        private int heroId;

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        private int minLev;

        public int MinLev
        {
            // MinLev and MaxLev are independent ints, and nothing here stops MinLev from exceeding
            // MaxLev.
            get { return minLev; }
            set { minLev = value; }
        }

        private int maxLev;

        public int MaxLev
        {
            get { return maxLev; }
            set { maxLev = value; }
        }

        private int hqId;

        public int HQId
        {
            // HQId is stored separately from RQId and HeroId, and none of the three is derived
            // from another.
            get { return hqId; }
            set { hqId = value; }
        }
    }
}
