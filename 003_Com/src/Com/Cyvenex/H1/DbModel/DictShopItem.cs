/*
 * Holds one DictShopItem row as a mutable record with no methods beyond accessors. It has eight
 * ints in the first group, from ID to ZbMustNameValue, and eight more from SIId to Iseffect. Every
 * property passes directly to its own field, so weights, prices and limits are neither checked nor
 * combined here. It is Serializable, so all sixteen fields are serialized together.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictShopItem object for NHibernate mapped table 'Dict_ShopItem'.
	/// </summary>
    [Serializable]
    public class DictShopItem
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// GoodsId
        /// </summary>
        private int _goodsId;

        /// <summary>
        /// BaseId
        /// </summary>
        private int _baseId;

        ///<summary>
        /// SubItemValue
        /// </summary>
        private int _subItemValue;

        /// <summary>
        /// ZbLev
        /// </summary>
        private int _zbLev;

        /// <summary>
        /// CrCountryId
        /// </summary>
        private int _crCountryId;

        /// <summary>
        /// zbNum
        /// </summary>
        private int _zbNum;

        /// <summary>
        /// 极品赋予值
        /// </summary>
        private int _zbMustNameValue;

		#endregion

        #region Constructors
        /// <summary>
        /// The only constructor leaves all sixteen ints at 0.
        /// </summary>
        public DictShopItem() { }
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
        /// GoodsId
        /// </summary>	
        public int GoodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }
        /// <summary>
        /// BaseId
        /// </summary>	
        public int BaseId
        {
            // BaseId and GoodsId are independent ints, as are ID and SIId, and none is computed
            // from another.
            get { return _baseId; }
            set { _baseId = value; }
        }
        /// <summary>
        /// SubItemValue
        /// </summary>	
        public int SubItemValue
        {
            get { return _subItemValue; }
            set { _subItemValue = value; }
        }
        /// <summary>
        /// ZbLev
        /// </summary>	
        public int ZbLev
        {
            get { return _zbLev; }
            set { _zbLev = value; }
        }
        /// <summary>
        /// CrCountryId
        /// </summary>	
        public int CrCountryId
        {
            get { return _crCountryId; }
            set { _crCountryId = value; }
        }
        /// <summary>
        /// zbNum
        /// </summary>	
        public int ZbNum
        {
            // ZbNum is a plain int with no lower bound, so a negative value is stored as given.
            get { return _zbNum; }
            set { _zbNum = value; }
        }

        /// <summary>
        /// 极品赋予值
        /// </summary>	
        public int ZbMustNameValue
        {
            get { return _zbMustNameValue; }
            set { _zbMustNameValue = value; }
        }

        #endregion

        private int siId;

        public int SIId
        {
            get { return siId; }
            set { siId = value; }
        }

        private int sid;

        public int Sid
        {
            get { return sid; }
            set { sid = value; }
        }

        private int goodsTypeId;

        public int GoodsTypeId
        {
            get { return goodsTypeId; }
            set { goodsTypeId = value; }
        }

        private int weight;

        public int Weight
        {
            // Weight is an int, so code that totals weights over many rows can overflow past
            // 2,147,483,647 unless it sums into a long.
            get { return weight; }
            set { weight = value; }
        }

        private int price;

        public int Price
        {
            // Price and CostType are separate ints, and nothing here ties one to the other.
            get { return price; }
            set { price = value; }
        }

        private int pLevLimit;

        public int PLevLimit
        {
            // PLevLimit is stored without a range check, and 0 is also what an unset row reads as.
            get { return pLevLimit; }
            set { pLevLimit = value; }
        }

        private int costType;

        public int CostType
        {
            get { return costType; }
            set { costType = value; }
        }

        private int iseffect;

        public int Iseffect
        {
            // Iseffect is an int, not a bool, so any value other than 0 or 1 is kept as given.
            get { return iseffect; }
            set { iseffect = value; }
        }
    }
}
