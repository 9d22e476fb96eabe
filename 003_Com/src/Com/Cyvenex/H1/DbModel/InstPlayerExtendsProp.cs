/*
 * Stores one player's extended-property record as plain get/set storage with no behaviour. The
 * camel-case members hold nullable level and experience values plus JSON text. The Pascal-case
 * members from Id onward use their own fields and are not kept in step with the camel-case
 * members.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerExtendsProp实例类型
    /// </summary>
    public class InstPlayerExtendsProp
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
        /// <summary>
        /// Nullable, so it stays null until set, unlike the non-nullable Id and PId further down.
        /// </summary>
        private long? _userId;
        /// <summary>
        /// 用户Id  
        /// </summary>
        public long? userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// Nothing here checks that grade stays at or below maxGrade. Either value may be null on
        /// its own, and a lifted comparison such as grade &lt;= maxGrade is false when either side
        /// is null.
        /// </summary>
        private int? _grade;
        /// <summary>
        /// 等级  
        /// </summary>
        public int? grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private int? _maxGrade;
        /// <summary>
        /// 最大等级  
        /// </summary>
        public int? maxGrade
        {
            get { return _maxGrade; }
            set { _maxGrade = value; }
        }
        /// <summary>
        /// A nullable 64-bit value, wider than the int level fields, so totals up to long.MaxValue
        /// fit here.
        /// </summary>
        private long? _exp;
        /// <summary>
        /// 经验  
        /// </summary>
        public long? exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Holds the raw JSON text; this class never parses it, so callers deserialise and
        /// re-serialise it themselves.
        /// </summary>
        private string _props;
        /// <summary>
        /// 属性json表示形式  
        /// </summary>
        public string props
        {
            get { return _props; }
            set { _props = value; }
        }
        private string _attach;
        /// <summary>
        /// 扩展信息  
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

        private int propId;

        public int PropId
        {
            get { return propId; }
            set { propId = value; }
        }

        private int times;

        public int Times
        {
            get { return times; }
            set { times = value; }
        }

        /// <summary>
        /// A plain long with no unit handling here; readers get back whatever value the writer
        /// stored.
        /// </summary>
        private long time;

        public long Time
        {
            get { return time; }
            set { time = value; }
        }

        /// <summary>
        /// Free text with no checked set of values.
        /// </summary>
        private string state;

        public string State
        {
            get { return state; }
            set { state = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
