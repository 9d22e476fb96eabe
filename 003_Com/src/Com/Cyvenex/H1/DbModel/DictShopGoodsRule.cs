/*
 * Stores one DictShopGoodsRule row as a data-only record: ID, ShopId, GoodsIdMin and a RedAllow
 * flag, then SRRId, Sid, GoodsTypeId and an IsMust flag. Each property reads or writes its own
 * field without checks. The Serializable mark includes all eight fields.
 */
using System;
using System.Xml.Serialization;

namespace Com.Cyvenex.H1.DbModel
{ 
	/// <summary>
	/// DictShopGoodsRule object for NHibernate mapped table 'Dict_ShopGoodsRule'.
	/// </summary>
    [Serializable]
    public class DictShopGoodsRule
	{
		#region Member Variables
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// 商店Id
        /// </summary>
        private int _shopId;

        /// <summary>
        /// 物品最小Id
        /// </summary>
        private int _goodsIdMin;

        /// <summary>
        /// 优惠允许
        /// </summary>
        private bool _redAllow;

		#endregion

        #region Constructors
        /// <summary>
        /// With nothing assigned, both flags start false and the six ints start at 0.
        /// </summary>
        public DictShopGoodsRule() { }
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
        /// 商店Id
        /// </summary>	
        public int ShopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }
        /// <summary>
        /// 物品最小Id
        /// </summary>	
        public int GoodsIdMin
        {
            get { return _goodsIdMin; }
            set { _goodsIdMin = value; }
        }

        /// <summary>
        /// 优惠允许
        /// </summary>	
        public bool RedAllow
        {
            // RedAllow and IsMust are plain bools, so a stored row can only be true or false, with
            // no unset state as a Nullable would have.
            get { return _redAllow; }
            set { _redAllow = value; }
        }

        #endregion

        private int srrId;

        public int SRRId
        {
            // SRRId has the same name as DictShopReCostRule.SRRId but lives in a separate object.
            get { return srrId; }
            set { srrId = value; }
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

        private bool isMust;

        public bool IsMust
        {
            get { return isMust; }
            set { isMust = value; }
        }
    }
}
