/*
 * Stores one mail-state record as seven independent get/set properties: a non-nullable instId, two
 * nullable ids and four strings. There is no second Pascal-case group, and the class has no logic.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerMailState实例类型
    /// </summary>
    public class InstPlayerMailState
    {
        private long _instId;
        /// <summary>
        /// 实例id可以在各种状态下装换  
        /// </summary>
        public long instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        /// <summary>
        /// Nullable, so a state can exist with no mail attached; reading .Value while it is null
        /// throws.
        /// </summary>
        private long? _mailId;
        /// <summary>
        /// 邮件id  
        /// </summary>
        public long? mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }
        private long? _trenchStateInstId;
        /// <summary>
        /// 邮箱的当前状态实例  
        /// </summary>
        public long? trenchStateInstId
        {
            get { return _trenchStateInstId; }
            set { _trenchStateInstId = value; }
        }
        /// <summary>
        /// Raw text that is stored and returned as is; the class neither parses nor validates it.
        /// </summary>
        private string _data;
        /// <summary>
        /// 当前状态附加额外的数据  
        /// </summary>
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
        private string _type;
        /// <summary>
        /// 数据类型  
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// jsonAttach and name are stored independently. Nothing checks that name is filled when
        /// jsonAttach holds an instance, or that it is empty otherwise.
        /// </summary>
        private string _jsonAttach;
        /// <summary>
        /// 邮件状态数据附件  
        /// </summary>
        public string jsonAttach
        {
            get { return _jsonAttach; }
            set { _jsonAttach = value; }
        }
        private string _name;
        /// <summary>
        /// 如果jsonattach表示的是实例则是dbname  
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
