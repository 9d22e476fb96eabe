using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictGoodsCompoundRule object for mapped table 'Dict_Goods_Compound_Rule'.
    /// </summary>
    [Serializable]
    public class DictGoodsCompoundRule
    {
        private int gcrId;
        /// <summary>
        /// GoodsId is a plain int here, while DictGoodsProp and DictGoodsDesc hold a nullable one.
        /// </summary>
        private int goodsId;
        private int needGoodsId;
        /// <summary>
        /// NeedNum has no lower bound here; nothing rejects 0 or negatives.
        /// </summary>
        private int needNum;

        public DictGoodsCompoundRule() { }

        public int GCRId
        {
            get { return gcrId; }
            set { gcrId = value; }
        }

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        public int NeedGoodsId
        {
            get { return needGoodsId; }
            set { needGoodsId = value; }
        }

        public int NeedNum
        {
            get { return needNum; }
            set { needNum = value; }
        }
    }
}
