using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictCopyDrop object for mapped table 'Dict_Copy_Drop'.
    /// </summary>
    [Serializable]
    public class DictCopyDrop
    {
        private int cdId;
        /// <summary>
        /// This field is cid and its property is Cid. DictCopy spells it cId and CId, so lookups by
        /// name must match the case.
        /// </summary>
        private int cid;
        private int ceId;
        private int goodsId;
        /// <summary>
        /// Rate is stored as given, with no range check.
        /// </summary>
        private int rate;
        /// <summary>
        /// IsShow is an int, not a bool, so values other than 0 and 1 are kept too.
        /// </summary>
        private int isShow;

        public DictCopyDrop() { }

        public int CDId
        {
            get { return cdId; }
            set { cdId = value; }
        }

        public int Cid
        {
            get { return cid; }
            set { cid = value; }
        }

        public int CEId
        {
            get { return ceId; }
            set { ceId = value; }
        }

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        public int Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        public int IsShow
        {
            get { return isShow; }
            set { isShow = value; }
        }
    }
}
