/*
 * Stores one DictSearchCost row as a plain record: an int Id with four Nullable<int> values, then
 * SCId, a Nullable STimes and the CostClassId, CostPropId and CostNum ints. Accessors read and
 * write their own fields with no checks. The class is Serializable, so all ten fields are
 * serialized together.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictSearchCost object for NHibernate mapped table 'Dict_SearchCost'.
	/// </summary>
    [Serializable]
    public class DictSearchCost
	{
		#region Member Variables
        /// <summary>
        /// Id
        /// </summary>
        private int _id;

        /// <summary>
        /// InitDurNau
        /// </summary>
        private Nullable<int> _initDurMin;

        /// <summary>
        /// LessDurNau
        /// </summary>
        private Nullable<int> _lessDurMin;

        ///<summary>
        /// MaxDurNau
        /// </summary>
        private Nullable<int> _maxDurMin;

        /// <summary>
        /// PriceCost
        /// </summary>
        private Nullable<int> _priceCost;

		#endregion

        #region Constructors
        /// <summary>
        /// Assigns nothing, so Id, SCId and the cost ints start at 0 and the five Nullable values
        /// start at null.
        /// </summary>
        public DictSearchCost() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Id
        /// </summary>	
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// InitDurNau
        /// </summary>	
        public Nullable<int> InitDurMin
        {
            // InitDurMin, LessDurMin and MaxDurMin are unrelated fields: nothing keeps them
            // ordered, and any of them may be null.
            get { return _initDurMin; }
            set { _initDurMin = value; }
        }
        /// <summary>
        /// LessDurNau
        /// </summary>	
        public Nullable<int> LessDurMin
        {
            get { return _lessDurMin; }
            set { _lessDurMin = value; }
        }
        /// <summary>
        /// MaxDurNau
        /// </summary>	
        public Nullable<int> MaxDurMin
        {
            get { return _maxDurMin; }
            set { _maxDurMin = value; }
        }
        /// <summary>
        /// PriceCost
        /// </summary>	
        public Nullable<int> PriceCost
        {
            get { return _priceCost; }
            set { _priceCost = value; }
        }

        #endregion

        private int scId;

        public int SCId
        {
            get { return scId; }
            set { scId = value; }
        }

        private Nullable<int> sTimes;

        public Nullable<int> STimes
        {
            // STimes is the only Nullable in the second group, so unlike SCId or CostNum it can
            // report no value instead of 0.
            get { return sTimes; }
            set { sTimes = value; }
        }

        private int costClassId;

        public int CostClassId
        {
            get { return costClassId; }
            set { costClassId = value; }
        }

        private int costPropId;

        public int CostPropId
        {
            get { return costPropId; }
            set { costPropId = value; }
        }

        private int costNum;

        public int CostNum
        {
            // CostNum cannot hold null; with no value set it reads as 0.
            get { return costNum; }
            set { costNum = value; }
        }
    }
}
