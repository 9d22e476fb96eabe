/*
 * Stores one item-drop influence record as get/set fields with no behaviour. It has a documented
 * camel-case group (template id, remaining count, conflict type, JSON attachment) and a separate
 * Pascal-case group from Id onward. No setter changes more than its own field.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerItemDropInfluence实例类型
    /// </summary>
    public class InstPlayerItemDropInfluence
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
        private long _tplPlayerItemDropInfluenceId;
        /// <summary>
        /// 模版Id  
        /// </summary>
        public long tplPlayerItemDropInfluenceId
        {
            get { return _tplPlayerItemDropInfluenceId; }
            set { _tplPlayerItemDropInfluenceId = value; }
        }
        /// <summary>
        /// A plain int with no floor. Decrementing it is up to the caller, and nothing here stops
        /// it from going below 0.
        /// </summary>
        private int _disappearCount;
        /// <summary>
        /// 这个属性当前所剩余次数  
        /// </summary>
        public int disappearCount
        {
            get { return _disappearCount; }
            set { _disappearCount = value; }
        }
        /// <summary>
        /// Held as an int. No check here rejects values other than 0 and 1 or resolves the conflict
        /// that the documentation describes.
        /// </summary>
        private int _otherInfluenceType;
        /// <summary>
        /// 其他影响类型0与类型1冲突 1与类型0冲突  
        /// </summary>
        public int otherInfluenceType
        {
            get { return _otherInfluenceType; }
            set { _otherInfluenceType = value; }
        }
        private string _attach;
        /// <summary>
        /// 附带信息json字符串  
        /// </summary>
        public string attach
        {
            get { return _attach; }
            set { _attach = value; }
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

        private int goodsId;

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        /// <summary>
        /// Independent of disappearCount; no relation between the two is kept.
        /// </summary>
        private int influenceNum;

        public int InfluenceNum
        {
            get { return influenceNum; }
            set { influenceNum = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
