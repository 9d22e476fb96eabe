/*
 * Describes one DictRandomStar row as a plain record: an int ID and six Nullable<int> values in
 * the first group, then RSId, LevNum and five per-star ints, Star1Num to Star5Num. No constructor
 * is declared, so the language supplies a parameterless one, and objects are filled property by
 * property. Accessors only read and write their own fields. The Serializable mark makes every
 * field part of the serialized form.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictRandomStar object for NHibernate mapped table 'Dict_RandomStar'.
    /// </summary>
    [Serializable]
    public class DictRandomStar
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

        ///<summary>
        /// 概率
        /// </summary>
        private Nullable<int> _riseMaxTimes;

        /// <summary>
        /// 附加值
        /// </summary>
        private Nullable<int> _extraValue;

        #endregion
       
        #region Public Properties
        /// <summary>
        /// ID
        /// </summary>	
        public int ID
        {
            // ID and RSId are separate int fields, and both stay 0 until they are set.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 上升次数
        /// </summary>	
        public Nullable<int> RisingTimes
        {
            // Nothing here keeps RisingTimes, AverageTimes or DayRandomLimit in any order relative
            // to one another.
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
            get { return _highWeight; }
            set { _highWeight = value; }
        }
        /// <summary>
        /// 概率
        /// </summary>	
        public Nullable<int> RiseMaxTimes
        {
            // RiseMaxTimes and ExtraValue follow the same Nullable pattern as the counts: null
            // means no value, which is distinct from 0.
            get { return _riseMaxTimes; }
            set { _riseMaxTimes = value; }
        }
        /// <summary>
        /// 附加值
        /// </summary>	
        public Nullable<int> ExtraValue
        {
            get { return _extraValue; }
            set { _extraValue = value; }
        }
        #endregion

        private int rsId;

        public int RSId
        {
            get { return rsId; }
            set { rsId = value; }
        }

        private int levNum;

        public int LevNum
        {
            // LevNum is a plain int, 0 by default, with no range check.
            get { return levNum; }
            set { levNum = value; }
        }

        private int star1Num;

        public int Star1Num
        {
            // Star1Num through Star5Num are five independent ints with no array or collection
            // behind them, so code that sums or indexes them must name each property. For values
            // 2, 3, 0, 1 and 4, a caller's total would be 10.
            get { return star1Num; }
            set { star1Num = value; }
        }

        private int star2Num;

        public int Star2Num
        {
            get { return star2Num; }
            set { star2Num = value; }
        }

        private int star3Num;

        public int Star3Num
        {
            get { return star3Num; }
            set { star3Num = value; }
        }

        private int star4Num;

        public int Star4Num
        {
            get { return star4Num; }
            set { star4Num = value; }
        }

        private int star5Num;

        public int Star5Num
        {
            get { return star5Num; }
            set { star5Num = value; }
        }
    }
}
