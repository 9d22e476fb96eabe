/*
 * Holds one mail attachment record as plain storage. It has a documented camel-case group (type
 * code, count, index, price, type and name strings, attachment text) and a separate Pascal-case
 * group from PMAId onward. Every property reads and writes only its own field. Numbers default to
 * 0 and strings to null, and no value is checked.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerMailAccessory实例类型
    /// </summary>
    public class InstPlayerMailAccessory
    {
        private long _instId;
        /// <summary>
        /// 邮件附件实例  
        /// </summary>
        public long instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private long? _providerId;
        /// <summary>
        /// 创建者,可以为空  
        /// </summary>
        public long? providerId
        {
            get { return _providerId; }
            set { _providerId = value; }
        }
        /// <summary>
        /// An int with no range check, so values outside the documented 0, 1 and 2 are stored as
        /// given.
        /// </summary>
        private int _tplMailAccessoryEId;
        /// <summary>
        /// 附件类型0保留类型 1商品类型 2装扮类型  
        /// </summary>
        public int tplMailAccessoryEId
        {
            get { return _tplMailAccessoryEId; }
            set { _tplMailAccessoryEId = value; }
        }
        /// <summary>
        /// Defaults to 0 and may be set negative; nothing here ties it to totalPrice.
        /// </summary>
        private int _count;
        /// <summary>
        /// 附件数量  
        /// </summary>
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private int _index;
        /// <summary>
        /// 位置索引 非客户端显示  
        /// </summary>
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// A double, whereas ValNum further down is a float. Moving this value into ValNum needs a
        /// cast that drops precision; for example, 0.1 becomes about 0.100000001.
        /// </summary>
        private double _totalPrice;
        /// <summary>
        /// 当前附件改变后的瞬时价格  
        /// </summary>
        public double totalPrice
        {
            get { return _totalPrice; }
            set { _totalPrice = value; }
        }
        /// <summary>
        /// Free text, not checked against tplMailAccessoryEId.
        /// </summary>
        private string _type;
        /// <summary>
        /// 实例类型字符串  
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name;
        /// <summary>
        /// 名字  
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _attach;
        /// <summary>
        /// 附加属性  
        /// </summary>
        public string attach
        {
            get { return _attach; }
            set { _attach = value; }
        }

        /// <summary>
        /// The Pascal-case key; it is a separate field from instId.
        /// </summary>
        private long pmaId;

        public long PMAId
        {
            get { return pmaId; }
            set { pmaId = value; }
        }

        private long pmId;

        public long PMId
        {
            get { return pmId; }
            set { pmId = value; }
        }

        private int classId;

        public int ClassId
        {
            get { return classId; }
            set { classId = value; }
        }

        private int objId;

        public int ObjId
        {
            get { return objId; }
            set { objId = value; }
        }

        private int propId;

        public int PropId
        {
            get { return propId; }
            set { propId = value; }
        }

        /// <summary>
        /// A float, so it holds about seven significant digits; values beyond 16,777,216 can no
        /// longer represent every whole number.
        /// </summary>
        private float valNum;

        public float ValNum
        {
            get { return valNum; }
            set { valNum = value; }
        }

        /// <summary>
        /// ValType and IsShow are plain strings. IsShow is not a bool, so the class accepts
        /// whatever text is written and parses none of it.
        /// </summary>
        private string valType;

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }

        private string isShow;

        public string IsShow
        {
            get { return isShow; }
            set { isShow = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
