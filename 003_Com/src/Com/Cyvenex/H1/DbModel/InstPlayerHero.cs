/*
 * Holds one hero record as plain storage. It has two groups of fields: a documented camel-case
 * group and a Pascal-case group from Id onward. Six extra get-only members add no storage of their
 * own; each returns a field that a Pascal-case property already exposes, so those members always
 * show whatever the setters last wrote. The class has no other logic, and nothing links the two
 * groups.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerHero实例类型
    /// </summary>
    public class InstPlayerHero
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
        private long _tplPlayerHeroId;
        /// <summary>
        /// 模版Id  
        /// </summary>
        public long tplPlayerHeroId
        {
            get { return _tplPlayerHeroId; }
            set { _tplPlayerHeroId = value; }
        }
        private int _skinId;
        /// <summary>
        /// 皮肤外观Id  
        /// </summary>
        public int skinId
        {
            get { return _skinId; }
            set { _skinId = value; }
        }
        /// <summary>
        /// Non-nullable here, so an unset value reads as 0 (read-write) rather than null.
        /// </summary>
        private int _readOnly;
        /// <summary>
        /// 只读属性 0读写 1只读  
        /// </summary>
        public int readOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }
        private int _isDefault;
        /// <summary>
        /// 是否是默认的英雄(只读)  
        /// </summary>
        public int isDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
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
        /// isExpire and expireTime are stored independently, and neither is derived from the other.
        /// A record can therefore hold isExpire 1 together with expireTime 0 or null.
        /// </summary>
        private int _isExpire;
        /// <summary>
        /// 是否过期 0否 1是  
        /// </summary>
        public int isExpire
        {
            get { return _isExpire; }
            set { _isExpire = value; }
        }
        /// <summary>
        /// Because this is nullable, null is a third state alongside the documented 0 case;
        /// expireTime == 0 is false when the value is null.
        /// </summary>
        private int? _expireTime;
        /// <summary>
        /// 过期时间,0时永久有效  
        /// </summary>
        public int? expireTime
        {
            get { return _expireTime; }
            set { _expireTime = value; }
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

        private int heroId;

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        private int startId;

        public int StartId
        {
            get { return startId; }
            set { startId = value; }
        }

        private int hqId;

        public int HQId
        {
            get { return hqId; }
            set { hqId = value; }
        }

        private int levelId;

        public int LevelId
        {
            get { return levelId; }
            set { levelId = value; }
        }

        /// <summary>
        /// An int, unlike the long experience value in InstPlayerExtendsProp, so it tops out at
        /// 2,147,483,647.
        /// </summary>
        private int currentExp;

        public int CurrentExp
        {
            get { return currentExp; }
            set { currentExp = value; }
        }

        private int fightPower;

        public int FightPower
        {
            get { return fightPower; }
            set { fightPower = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Returns levelId, the same value LevelId gives, but has no setter. Writes go through
        /// LevelId, and this member reflects them at once.
        /// </summary>
        public int ࢼ
        {
            get { return levelId; }
        }

        /// <summary>
        /// Returns hqId, the same value that HQId exposes.
        /// </summary>
        public int ࢇ
        {
            get { return hqId; }
        }

        /// <summary>
        /// Returns startId, the same value that StartId exposes.
        /// </summary>
        public int hbj
        {
            get { return startId; }
        }

        /// <summary>
        /// Returns currentExp, the same value that CurrentExp exposes.
        /// </summary>
        public int hbk
        {
            get { return currentExp; }
        }

        /// <summary>
        /// Returns id, the Pascal-case key, not instId. It is the only one of these six members
        /// that returns a long.
        /// </summary>
        public long hbh
        {
            get { return id; }
        }

        /// <summary>
        /// Returns heroId, the same value that HeroId exposes.
        /// </summary>
        public int hbi
        {
            get { return heroId; }
        }

        // Read by StaticData.InitInstHeroData; the server's hero record has no lock state, so it
        // keeps its default.
        public int LockState { get; set; }
    }
}
