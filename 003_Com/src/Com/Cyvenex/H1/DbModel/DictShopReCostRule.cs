/*
 * Holds one DictShopReCostRule row as a data-only record: ID, FreeReCd, MaxReTimes and ReCost,
 * then SRRId, SId, ReCount and ReCoustNum, all ints. Accessors store and return values directly,
 * and nothing is derived or validated. The class is Serializable.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictShopReCostRule object for NHibernate mapped table 'Dict_ShopReCostRule'.
	/// </summary>
    [Serializable]
    public class DictShopReCostRule
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// FreeReCd
        /// </summary>
        private int _freeReCd;

        /// <summary>
        /// MaxReTimes
        /// </summary>
        private int _maxReTimes;

        ///<summary>
        /// ReCost
        /// </summary>
        private int _reCost;

		#endregion

        #region Constructors
        /// <summary>
        /// No field is set, so all eight ints begin at 0.
        /// </summary>
        public DictShopReCostRule() { }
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
        /// FreeReCd
        /// </summary>	
        public int FreeReCd
        {
            // FreeReCd is a plain int here, so it reads 0 where the Nullable FreeReCd in DictShop
            // would read null.
            get { return _freeReCd; }
            set { _freeReCd = value; }
        }
        /// <summary>
        /// MaxReTimes
        /// </summary>	
        public int MaxReTimes
        {
            get { return _maxReTimes; }
            set { _maxReTimes = value; }
        }
        /// <summary>
        /// ReCost
        /// </summary>	
        public int ReCost
        {
            // ReCost and ReCoustNum are two separate ints, so writing one leaves the other
            // unchanged.
            get { return _reCost; }
            set { _reCost = value; }
        }

        #endregion

        private int srrId;

        public int SRRId
        {
            get { return srrId; }
            set { srrId = value; }
        }

        private int sId;

        /// <summary>
        /// SId is spelled with a capital I, unlike Sid in the other shop classes, so reflection or
        /// name-based mapping must use this exact spelling.
        /// </summary>
        public int SId
        {
            get { return sId; }
            set { sId = value; }
        }

        private int reCount;

        public int ReCount
        {
            get { return reCount; }
            set { reCount = value; }
        }

        private int reCoustNum;

        public int ReCoustNum
        {
            get { return reCoustNum; }
            set { reCoustNum = value; }
        }
    }
}
