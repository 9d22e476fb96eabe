/*
 * Holds one DictRandomHero row as a plain mutable record with no logic: an int ID with three
 * Nullable<int> counts, then RHId, BattlePos, Star and HeroId as ints with their own backing
 * fields. Each property only stores and returns what is set, so any range checks fall to callers.
 * Marked Serializable, so serialization includes every private field.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictRandomHero object for NHibernate mapped table 'Dict_RandomHero'.
	/// </summary>
    [Serializable]
    public class DictRandomHero
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// 随机次数
        /// </summary>
        private Nullable<int> _averageTimes;

        /// <summary>
        /// 每日最大随机次数
        /// </summary>
        private Nullable<int> _dayRandomLimit;

        ///<summary>
        /// 费用
        /// </summary>
        private Nullable<int> _highWeight;

		#endregion

        #region Constructors
        /// <summary>
        /// The only constructor sets nothing, so a new object starts with every int at 0 and every
        /// Nullable count at null.
        /// </summary>
        public DictRandomHero() { }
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
        /// 随机次数
        /// </summary>	
        public Nullable<int> AverageTimes
        {
            // Null here means no count was given, which callers can tell apart from an explicit 0.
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

        #endregion

        private int rhId;

        /// <summary>
        /// RHId has its own field, apart from ID, so setting one leaves the other as it was.
        /// </summary>
        public int RHId
        {
            get { return rhId; }
            set { rhId = value; }
        }

        private int battlePos;

        public int BattlePos
        {
            get { return battlePos; }
            set { battlePos = value; }
        }

        private int star;

        public int Star
        {
            get { return star; }
            set { star = value; }
        }

        private int heroId;

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }
    }
}
