/*
 * Holds one DictShopSeller row as a plain record with no logic: BaseId and SzSellerName, then SSId
 * and a separate SellerName string. Each property only stores and returns its own field, and the
 * class is Serializable.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictShopSeller object for NHibernate mapped table 'Dict_ShopSeller'.
	/// </summary>
    [Serializable]
    public class DictShopSeller
	{
		#region Member Variables
        /// <summary>
        /// baseId
        /// </summary>
        private int _baseId;

        /// <summary>
        /// szSellerName
        /// </summary>
        private string _szSellerName;

		#endregion

        #region Constructors
        /// <summary>
        /// Nothing is assigned, so both ints start at 0 and both names start at null.
        /// </summary>
        public DictShopSeller() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// baseId
        /// </summary>	
        public int BaseId
        {
            get { return _baseId; }
            set { _baseId = value; }
        }
        /// <summary>
        /// szSellerName
        /// </summary>	
        public string SzSellerName
        {
            get { return _szSellerName; }
            set { _szSellerName = value; }
        }

        #endregion

        private int ssId;

        public int SSId
        {
            get { return ssId; }
            set { ssId = value; }
        }

        private string sellerName;

        public string SellerName
        {
            // SellerName and SzSellerName are distinct fields, so setting one leaves the other as
            // it was.
            get { return sellerName; }
            set { sellerName = value; }
        }
    }
}
