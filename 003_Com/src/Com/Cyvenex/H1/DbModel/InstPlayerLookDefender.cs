/*
 * Holds one look-defender record as a plain data object with two independent groups of fields. Two
 * members are byte arrays, returned and stored by reference. The class has no logic: no range
 * checks on index or position and no link between playerLookId and PLId.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerLookDefender实例类型
    /// </summary>
    public class InstPlayerLookDefender
    {
        private long _instId;
        /// <summary>
        /// 中军装扮实例Id  
        /// </summary>
        public long instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private long? _userId;
        /// <summary>
        /// 为服务器保留,用来存储用户的标志  
        /// </summary>
        public long? userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private long _playerLookId;
        /// <summary>
        /// 中军装扮所使用的装扮实例Id  
        /// </summary>
        public long playerLookId
        {
            get { return _playerLookId; }
            set { _playerLookId = value; }
        }
        /// <summary>
        /// Nullable, so an unset slot stays null rather than 0; a check such as index == 0 is false
        /// while it is null.
        /// </summary>
        private int? _index;
        /// <summary>
        /// 索引位置  
        /// </summary>
        public int? index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// The getter hands back the stored array itself, not a copy, so writing to its bytes
        /// changes this record. Assigning a new array through the setter replaces the reference.
        /// </summary>
        private byte[] _hero;
        /// <summary>
        /// 客户端存储英雄的序列化索引表  
        /// </summary>
        public byte[] hero
        {
            get { return _hero; }
            set { _hero = value; }
        }
        /// <summary>
        /// Nothing here rejects values outside the documented 0 to 5 set, and null is a further
        /// state.
        /// </summary>
        private int? _position;
        /// <summary>
        /// 0战队   1酒馆   2走马灯   3公告   4跑马灯   5皇城外  
        /// </summary>
        public int? position
        {
            get { return _position; }
            set { _position = value; }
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

        /// <summary>
        /// Kept apart from playerLookId; setting one does not change the other.
        /// </summary>
        private long plId;

        public long PLId
        {
            get { return plId; }
            set { plId = value; }
        }

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        private int mNum;

        public int MNum
        {
            get { return mNum; }
            set { mNum = value; }
        }

        /// <summary>
        /// Like hero, this array is shared by reference with whoever reads it and stays null until
        /// assigned.
        /// </summary>
        private byte[] attackedInfo;

        public byte[] AttackedInfo
        {
            get { return attackedInfo; }
            set { attackedInfo = value; }
        }

        private int cId;

        public int CId
        {
            get { return cId; }
            set { cId = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
