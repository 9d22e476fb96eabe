using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictGoods object for mapped table 'Dict_Goods'.
    /// </summary>
    [Serializable]
    public class DictGoods
    {
        private int goodsId;
        private int gtId;
        private string goodsName;
        /// <summary>
        /// StackNum has no lower bound here; zero or negative values are kept as given.
        /// </summary>
        private int stackNum;
        /// <summary>
        /// SellPrice and CompoundPrice are ints, so prices are whole numbers only.
        /// </summary>
        private int sellPrice;
        private string voiceover;
        private int compoundPrice;
        /// <summary>
        /// NeedHeroLevel is not nullable, so unset it reads 0. ViewLev and EnchantingExp read null
        /// when unset.
        /// </summary>
        private int needHeroLevel;
        private int gqId;
        /// <summary>
        /// A null ViewLev is not the same as level 0; check HasValue before comparing.
        /// </summary>
        private Nullable<int> viewLev;
        private string resourceName;
        private Nullable<int> enchantingExp;

        public DictGoods() { }

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        public int GTId
        {
            get { return gtId; }
            set { gtId = value; }
        }

        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }

        public int StackNum
        {
            get { return stackNum; }
            set { stackNum = value; }
        }

        public int SellPrice
        {
            get { return sellPrice; }
            set { sellPrice = value; }
        }

        public string Voiceover
        {
            get { return voiceover; }
            set { voiceover = value; }
        }

        public int CompoundPrice
        {
            get { return compoundPrice; }
            set { compoundPrice = value; }
        }

        public int NeedHeroLevel
        {
            get { return needHeroLevel; }
            set { needHeroLevel = value; }
        }

        public int GQId
        {
            get { return gqId; }
            set { gqId = value; }
        }

        public Nullable<int> ViewLev
        {
            get { return viewLev; }
            set { viewLev = value; }
        }

        public string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        public Nullable<int> EnchantingExp
        {
            get { return enchantingExp; }
            set { enchantingExp = value; }
        }
    }
}
