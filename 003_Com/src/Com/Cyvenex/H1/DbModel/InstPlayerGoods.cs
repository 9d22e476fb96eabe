/*
 * Holds one owned-goods record as a plain data object. There is a documented camel-case group
 * (template id, count, binding, config ids) and a separate Pascal-case group from Id onward. Each
 * property only reads or writes its own field, so the two groups never update each other, and no
 * count or limit is enforced.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerGoods实例类型
    /// </summary>
    public class InstPlayerGoods
    {
        private long _instId;
        /// <summary>
        /// 实例Id  
        /// </summary>
        public long instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private long _tplPlayerGoodsId;
        /// <summary>
        /// 模版Id  
        /// </summary>
        public long tplPlayerGoodsId
        {
            get { return _tplPlayerGoodsId; }
            set { _tplPlayerGoodsId = value; }
        }
        /// <summary>
        /// Defaults to 0 and accepts any int, negatives included; no stack limit is applied, not
        /// even against StackNum.
        /// </summary>
        private int _num;
        /// <summary>
        /// 数量  
        /// </summary>
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Stored as an int rather than a bool, so values other than the documented 0 and 1 are
        /// accepted without complaint.
        /// </summary>
        private int _isBound;
        /// <summary>
        /// 绑定类型 0非绑定 1绑定  
        /// </summary>
        public int isBound
        {
            get { return _isBound; }
            set { _isBound = value; }
        }
        private string _attach;
        /// <summary>
        /// 商品附带信息json字符串  
        /// </summary>
        public string attach
        {
            get { return _attach; }
            set { _attach = value; }
        }
        /// <summary>
        /// useCfgId is a long while dispatchType is an int; neither is checked against the other.
        /// </summary>
        private long _useCfgId;
        /// <summary>
        /// 采集配置id  
        /// </summary>
        public long useCfgId
        {
            get { return _useCfgId; }
            set { _useCfgId = value; }
        }
        private int _dispatchType;
        /// <summary>
        /// 配置类型  
        /// </summary>
        public int dispatchType
        {
            get { return _dispatchType; }
            set { _dispatchType = value; }
        }

        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        /// <summary>
        /// GoodsId is an int, while tplPlayerGoodsId is a long. Copying the template id into it
        /// needs an explicit cast, which in an unchecked context silently truncates any value above
        /// int.MaxValue (2,147,483,647).
        /// </summary>
        private int goodsId;

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        private int stackNum;

        public int StackNum
        {
            get { return stackNum; }
            set { stackNum = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// A raw long with no unit conversion; it stays 0 until set.
        /// </summary>
        private long lastGetTime;

        public long LastGetTime
        {
            get { return lastGetTime; }
            set { lastGetTime = value; }
        }

        /// <summary>
        /// Independent of GoodsId; no link between the two is kept.
        /// </summary>
        private int gtId;

        public int GTId
        {
            get { return gtId; }
            set { gtId = value; }
        }
    }
}
