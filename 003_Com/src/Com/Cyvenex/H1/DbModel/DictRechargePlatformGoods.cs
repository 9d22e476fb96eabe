/*
 * Maps one recharge goods entry to a platform as a data-only record. BaseId, GoodsId, PlatformId
 * and PlatformGoodsId are auto-properties, while RPGId, RTId and SDKGoodsId use hand-written
 * backing fields. No member checks or relates the values, and the object is Serializable.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictRechargePlatformGoods object for NHibernate mapped table 'Dict_RechargePlatformGoods'.
	/// </summary>
    [Serializable]
    public class DictRechargePlatformGoods
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        public int BaseId { get; set; }

        /// <summary>
        /// GoodsId
        /// </summary>
        public int GoodsId { get; set; }

        ///<summary>
        /// PlatformId
        /// </summary>
        public int PlatformId { get; set; }

        ///<summary>
        /// PlatformGoodsId
        /// </summary>
        public string PlatformGoodsId { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Nothing is set here, so both goods id strings start as null and every int starts at 0.
        /// </summary>
        public DictRechargePlatformGoods() { }
        #endregion

        private int rpgId;

        public int RPGId
        {
            get { return rpgId; }
            set { rpgId = value; }
        }

        private int rtId;

        public int RTId
        {
            get { return rtId; }
            set { rtId = value; }
        }

        private string sdkGoodsId;

        public string SDKGoodsId
        {
            get { return sdkGoodsId; }
            set { sdkGoodsId = value; }
        }
    }
}
