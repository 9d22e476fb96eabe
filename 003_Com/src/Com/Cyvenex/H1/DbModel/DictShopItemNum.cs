/*
 * Keeps one DictShopItemNum row as a plain record: ShopId, Minimum, Maximum and Num, then SINId,
 * SIId, ItemNum and NumWeight, all ints. The first group has no ID property. No member checks any
 * value, and the class is Serializable, so all eight fields are serialized together.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictShopItemNum object for NHibernate mapped table 'Dict_ShopItemNum'.
	/// </summary>
    [Serializable]
    public class DictShopItemNum
	{
		#region Member Variables
        /// <summary>
        /// shopId
        /// </summary>
        private int _shopId;

        /// <summary>
        /// 最小数
        /// </summary>
        private int _minimum;

        ///<summary>
        /// 最大数
        /// </summary>
        private int _maximum;

        /// <summary>
        /// num
        /// </summary>
        private int _num;

		#endregion

        #region Constructors
        /// <summary>
        /// Assigns nothing, so all eight ints start at 0.
        /// </summary>
        public DictShopItemNum() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// shopId
        /// </summary>	
        public int ShopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }
        /// <summary>
        /// 最小数
        /// </summary>	
        public int Minimum
        {
            get { return _minimum; }
            // Minimum and Maximum are independent, so a row with Minimum 5 and Maximum 2 is stored
            // unchanged.
            set { _minimum = value; }
        }
        /// <summary>
        /// 最大数
        /// </summary>	
        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }
        /// <summary>
        /// num
        /// </summary>	
        public int Num
        {
            get { return _num; }
            set { _num = value; }
        }

        #endregion

        private int sinId;

        public int SINId
        {
            get { return sinId; }
            set { sinId = value; }
        }

        private int siId;

        public int SIId
        {
            // SIId has the same name as DictShopItem.SIId, yet no reference connects the two
            // objects.
            get { return siId; }
            set { siId = value; }
        }

        private int itemNum;

        public int ItemNum
        {
            get { return itemNum; }
            set { itemNum = value; }
        }

        private int numWeight;

        public int NumWeight
        {
            // NumWeight is a plain int without bounds, and an unset row reads as 0.
            get { return numWeight; }
            set { numWeight = value; }
        }
    }
}
