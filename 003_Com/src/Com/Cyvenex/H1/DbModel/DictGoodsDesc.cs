using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictGoodsDesc object for mapped table 'Dict_Goods_Desc'.
    /// </summary>
    [Serializable]
    public class DictGoodsDesc
    {
        private int gdId;
        /// <summary>
        /// GoodsId and EQLId may both be null; nothing here requires either to be set.
        /// </summary>
        private Nullable<int> goodsId;
        private Nullable<int> eqlId;
        /// <summary>
        /// GoodsDesc is null until set.
        /// </summary>
        private string goodsDesc;

        public DictGoodsDesc() { }

        public int GDId
        {
            get { return gdId; }
            set { gdId = value; }
        }

        public Nullable<int> GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        public Nullable<int> EQLId
        {
            get { return eqlId; }
            set { eqlId = value; }
        }

        public string GoodsDesc
        {
            get { return goodsDesc; }
            set { goodsDesc = value; }
        }
    }
}
