/*
 * Describes one DictShop row as a mutable record with no behaviour. The first group holds ints, a
 * long and two Nullable<int> values; the second group, starting at Sid, holds ints and a long.
 * Each property is a direct pass-through to its private field, so no counts, costs or times are
 * checked or derived here. Serializable marks all nineteen fields for serialization.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictShop object for NHibernate mapped table 'Dict_Shop'.
	/// </summary>
    [Serializable]
    public class DictShop
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// 商店名称
        /// </summary>
        private int _szName;

        /// <summary>
        /// 商店声望
        /// </summary>
        private int _needPopular;

        ///<summary>
        /// AutoReMax
        /// </summary>
        private int _autoReMaxTimes;

        /// <summary>
        /// 自动刷新次数
        /// </summary>
        private int _autoReTimes;

        /// <summary>
        /// 自动刷新cd
        /// </summary>
        private long _autoReCd;

        /// <summary>
        /// ReCost
        /// </summary>
        private int _reCost;

        /// <summary>
        /// GhtFreeNum
        /// </summary>
        private Nullable<int> _ghtFreeNum;

        /// <summary>
        /// 免费刷新cd
        /// </summary>
        private Nullable<int> _freeReCd;

		#endregion

        #region Constructors
        /// <summary>
        /// The sole constructor leaves the ints and longs at 0 and GhtFreeNum and FreeReCd at null.
        /// </summary>
        public DictShop() { }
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
        /// 商店名称
        /// </summary>	
        public int SzName
        {
            // SzName is typed int, not string, so it carries a number rather than text.
            get { return _szName; }
            set { _szName = value; }
        }
        /// <summary>
        /// 商店声望
        /// </summary>	
        public int NeedPopular
        {
            get { return _needPopular; }
            set { _needPopular = value; }
        }
        /// <summary>
        /// AutoReMax
        /// </summary>	
        public int AutoReMaxTimes
        {
            get { return _autoReMaxTimes; }
            set { _autoReMaxTimes = value; }
        }
        /// <summary>
        /// 自动刷新次数
        /// </summary>	
        public int AutoReTimes
        {
            // AutoReTimes and AutoReMaxTimes are independent, and nothing stops AutoReTimes from
            // exceeding AutoReMaxTimes.
            get { return _autoReTimes; }
            set { _autoReTimes = value; }
        }
        /// <summary>
        /// 自动刷新cd
        /// </summary>	
        public long AutoReCd
        {
            // AutoReCd is a long, so it can hold values above the int limit of 2,147,483,647;
            // narrowing it to int needs an explicit cast that can lose the high bits.
            get { return _autoReCd; }
            set { _autoReCd = value; }
        }
        /// <summary>
        /// ReCost
        /// </summary>	
        public int ReCost
        {
            get { return _reCost; }
            set { _reCost = value; }
        }
        /// <summary>
        /// GhtFreeNum
        /// </summary>	
        public Nullable<int> GhtFreeNum
        {
            get { return _ghtFreeNum; }
            set { _ghtFreeNum = value; }
        }
        /// <summary>
        /// 免费刷新cd
        /// </summary>	
        public Nullable<int> FreeReCd
        {
            // FreeReCd is Nullable<int> here but a plain int in DictShopReCostRule, so copying
            // between them requires deciding what null becomes.
            get { return _freeReCd; }
            set { _freeReCd = value; }
        }

        #endregion

        private int sid;

        public int Sid
        {
            // Sid is separate from ID. DictShopAutoReRule, DictShopGoodsRule and DictShopItem each
            // carry a Sid of their own, with no link enforced here.
            get { return sid; }
            set { sid = value; }
        }

        private int shopClassId;

        public int ShopClassId
        {
            get { return shopClassId; }
            set { shopClassId = value; }
        }

        private int reCostType;

        public int ReCostType
        {
            get { return reCostType; }
            set { reCostType = value; }
        }

        private int itemNum;

        public int ItemNum
        {
            get { return itemNum; }
            set { itemNum = value; }
        }

        private int aliveType;

        public int AliveType
        {
            get { return aliveType; }
            set { aliveType = value; }
        }

        private long aliveNum;

        public long AliveNum
        {
            // AliveNum is the second long in the class, while AliveType beside it is an int, and
            // neither constrains the other.
            get { return aliveNum; }
            set { aliveNum = value; }
        }

        private int sellerId;

        public int SellerId
        {
            get { return sellerId; }
            set { sellerId = value; }
        }

        private int openRate;

        public int OpenRate
        {
            get { return openRate; }
            set { openRate = value; }
        }

        private int initInfluenceRate;

        public int InitInfluenceRate
        {
            get { return initInfluenceRate; }
            set { initInfluenceRate = value; }
        }

        private int inittime;

        public int Inittime
        {
            // Inittime is an int like OpenRate and InitInfluenceRate, and it is 0 until set.
            get { return inittime; }
            set { inittime = value; }
        }
    }
}
