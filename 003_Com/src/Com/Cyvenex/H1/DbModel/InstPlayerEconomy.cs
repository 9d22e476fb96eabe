/*
 * Holds one player's currency record as a plain mutable object with no logic of its own; every
 * property only reads or writes its own private field. There are two groups of properties. The
 * camel-case group (instId, tplPlayerEconomyId, remaining and so on) has documented meanings, and
 * the Pascal-case group starts at Id. The two groups use separate fields, and no setter touches
 * any field but its own, so filling one group leaves the other at its defaults. Numeric fields
 * start at 0, and the nullable fields and strings start at null, until a caller sets them.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerEconomy实例类型
    /// </summary>
    public class InstPlayerEconomy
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
        private long _tplPlayerEconomyId;
        /// <summary>
        /// 模版Id  
        /// </summary>
        public long tplPlayerEconomyId
        {
            get { return _tplPlayerEconomyId; }
            set { _tplPlayerEconomyId = value; }
        }
        /// <summary>
        /// Because this is nullable, a check such as readOnly == 1 evaluates to false when the
        /// value is null, which matches the documented read-write case without a separate null
        /// test.
        /// </summary>
        private int? _readOnly;
        /// <summary>
        /// null读写 1只读  
        /// </summary>
        public int? readOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }
        /// <summary>
        /// An unset remaining stays null rather than 0, so a missing balance and an empty one are
        /// distinct states; reading .Value while it is null throws InvalidOperationException.
        /// </summary>
        private int? _remaining;
        /// <summary>
        /// 货币剩余量  
        /// </summary>
        public int? remaining
        {
            get { return _remaining; }
            set { _remaining = value; }
        }
        private int? _griddingReadOnly;
        /// <summary>
        /// null表示不影响  
        /// </summary>
        public int? griddingReadOnly
        {
            get { return _griddingReadOnly; }
            set { _griddingReadOnly = value; }
        }
        /// <summary>
        /// Unlike remaining, this counter and the two daily counters after it are non-nullable and
        /// start at 0. Ordinary int addition on them wraps past 2,147,483,647 unless it runs in a
        /// checked context.
        /// </summary>
        private int _accumulate;
        /// <summary>
        /// 这个货币的累加值  
        /// </summary>
        public int accumulate
        {
            get { return _accumulate; }
            set { _accumulate = value; }
        }
        private int _dayAccumula;
        /// <summary>
        /// 当天获得的值  
        /// </summary>
        public int dayAccumula
        {
            get { return _dayAccumula; }
            set { _dayAccumula = value; }
        }
        private int _dayConsume;
        /// <summary>
        /// 当天消耗的值  
        /// </summary>
        public int dayConsume
        {
            get { return _dayConsume; }
            set { _dayConsume = value; }
        }
        /// <summary>
        /// Kept as raw text with no parsing here, so a null or malformed value passes through
        /// unchanged until whatever reads it deserialises it.
        /// </summary>
        private string _attach;
        /// <summary>
        /// 附带信息json字符串  
        /// </summary>
        public string attach
        {
            get { return _attach; }
            set { _attach = value; }
        }

        /// <summary>
        /// Start of the Pascal-case group: id is a separate field from _instId, so a value set
        /// through Id is not visible through instId, and the reverse is also true.
        /// </summary>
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
        /// Ruby, RechargeRuby and Gold are independent ints; nothing in the class keeps them in any
        /// relation to each other or to remaining.
        /// </summary>
        private int ruby;

        public int Ruby
        {
            get { return ruby; }
            set { ruby = value; }
        }

        private int rechargeRuby;

        public int RechargeRuby
        {
            get { return rechargeRuby; }
            set { rechargeRuby = value; }
        }

        private int gold;

        public int Gold
        {
            get { return gold; }
            set { gold = value; }
        }

        private int pvpPoint;

        public int PVPPoint
        {
            get { return pvpPoint; }
            set { pvpPoint = value; }
        }

        private int yzMoney;

        public int YZMoney
        {
            get { return yzMoney; }
            set { yzMoney = value; }
        }

        private int guildMoney;

        public int GuildMoney
        {
            get { return guildMoney; }
            set { guildMoney = value; }
        }

        /// <summary>
        /// Stored exactly as given; the class does not parse or compare it.
        /// </summary>
        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        // Read by UserData.SetData; the server's economy record has no such fields, so they keep
        // their defaults.
        private string puzzleRecord;

        public string PuzzleRecord
        {
            get { return puzzleRecord; }
            set { puzzleRecord = value; }
        }

        private int activityLevel;

        public int ActivityLevel
        {
            get { return activityLevel; }
            set { activityLevel = value; }
        }
    }
}
