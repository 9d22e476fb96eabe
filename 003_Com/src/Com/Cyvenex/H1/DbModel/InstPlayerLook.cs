/*
 * Holds one player look record as plain data. The camel-case group holds ids, a quality grade and
 * two nullable timestamps. The Pascal-case group from Id onward has its own ids and two
 * non-nullable time values. Each property reads and writes only its own field, so the groups are
 * never synchronised.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerLook实例类型
    /// </summary>
    public class InstPlayerLook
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
        private long _tplPlayerLookId;
        /// <summary>
        /// 模版Id  
        /// </summary>
        public long tplPlayerLookId
        {
            get { return _tplPlayerLookId; }
            set { _tplPlayerLookId = value; }
        }
        /// <summary>
        /// Non-nullable here, unlike userId in InstPlayerExtendsProp and InstPlayerLookDefender, so
        /// an unset value reads as 0 instead of null.
        /// </summary>
        private long _userId;
        /// <summary>
        /// 用户Id  
        /// </summary>
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private int _grade;
        /// <summary>
        /// 品质等级  
        /// </summary>
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// Both timestamps are nullable longs that stay null until written. Lifted arithmetic such
        /// as now - beforeUpdateTime yields null, not a number, when the value is unset.
        /// </summary>
        private long? _beginQualityTime;
        /// <summary>
        /// 第一次品质改变的时间,或修改等级后的改变时间  
        /// </summary>
        public long? beginQualityTime
        {
            get { return _beginQualityTime; }
            set { _beginQualityTime = value; }
        }
        private long? _beforeUpdateTime;
        /// <summary>
        /// 记录上一次数据更新的时间,秒作为单位  
        /// </summary>
        public long? beforeUpdateTime
        {
            get { return _beforeUpdateTime; }
            set { _beforeUpdateTime = value; }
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

        /// <summary>
        /// PMId is a long while MId is an int; neither is tied to tplPlayerLookId or to the other.
        /// </summary>
        private long pmId;

        public long PMId
        {
            get { return pmId; }
            set { pmId = value; }
        }

        private int mId;

        public int MId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// Unlike the nullable timestamps above, AttackTime and FindTime default to 0, so an unset
        /// time reads as 0.
        /// </summary>
        private long attackTime;

        public long AttackTime
        {
            get { return attackTime; }
            set { attackTime = value; }
        }

        private long findTime;

        public long FindTime
        {
            get { return findTime; }
            set { findTime = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
