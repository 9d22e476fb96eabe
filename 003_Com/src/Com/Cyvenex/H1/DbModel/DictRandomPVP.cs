/*
 * Keeps one DictRandomPVP row as a mutable record with no behaviour: an int ID and three
 * Nullable<int> counts, then RPId, MinRank, MaxRank and LevNum as plain ints. Properties pass
 * values straight to their fields with no checks. The type is Serializable, so all eight fields
 * are serialized together.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictRandomPVP object for NHibernate mapped table 'Dict_RandomPVP'.
	/// </summary>
    [Serializable]
    public class DictRandomPVP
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
                
		#endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default: the ints at 0 and the three Nullable counts at null.
        /// </summary>
        public DictRandomPVP() { }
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
            // RisingTimes, AverageTimes and DayRandomLimit are Nullable, so a missing value reads
            // as null rather than 0; use HasValue or GetValueOrDefault before doing arithmetic
            // with them.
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

        #endregion

        private int rpId;

        public int RPId
        {
            get { return rpId; }
            set { rpId = value; }
        }

        private int minRank;

        public int MinRank
        {
            // No check ties MinRank to MaxRank, so a row with MinRank 10 and MaxRank 5 is stored
            // exactly as given.
            get { return minRank; }
            set { minRank = value; }
        }

        private int maxRank;

        public int MaxRank
        {
            get { return maxRank; }
            set { maxRank = value; }
        }

        private int levNum;

        public int LevNum
        {
            get { return levNum; }
            set { levNum = value; }
        }
    }
}
