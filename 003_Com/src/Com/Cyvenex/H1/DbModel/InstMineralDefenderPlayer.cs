/*
 * Holds one mine defending player row as plain get/set properties. Each accessor reads or writes
 * only its own field. The summarised group uses mostly nullable ids and a non-nullable DefTeamId.
 * A second group (PMId through Version) holds counts and times as plain ints and longs that
 * default to 0. No member checks ranges or keeps the groups consistent.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 矿场防守玩家信息 
    /// </summary>
    public class InstMineralDefenderPlayer
    {
        private long id;
        /// <summary>
        /// 矿场防守玩家ID-主键 
        /// <returns>long</returns>
        /// </summary>
        public long Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
	
        /// <summary>
        /// Nullable, so an unassigned defender is null rather than 0.
        /// </summary>
        private Nullable<long> defPlayerId;
        /// <summary>
        /// 防守玩家ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> DefPlayerId
        {
            get { return this.defPlayerId; }
            set { this.defPlayerId = value; }
        }
	
        /// <summary>
        /// Unlike the nullable team ids in the expedition rows, this is a plain int and reads 0
        /// when unset.
        /// </summary>
        private int defTeamId;
        /// <summary>
        /// 阵队ID 
        /// <returns>int</returns>
        /// </summary>
        public int DefTeamId
        {
            get { return this.defTeamId; }
            set { this.defTeamId = value; }
        }
	
        private Nullable<long> mineralId;
        /// <summary>
        /// 所属于矿点的ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> MineralId
        {
            get { return this.mineralId; }
            set { this.mineralId = value; }
        }
	
        /// <summary>
        /// The summary describes value 1, but any int or null is accepted.
        /// </summary>
        private Nullable<int> mineralFlag;
        /// <summary>
        /// 矿点类型：1.空矿点
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> MineralFlag
        {
            get { return this.mineralFlag; }
            set { this.mineralFlag = value; }
        }
	
        /// <summary>
        /// A separate field from DefPlayerId. The two can hold different values.
        /// </summary>
        private Nullable<long> userId;
        /// <summary>
        /// 玩家ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }
	
        private string nickName;
        /// <summary>
        /// 玩家昵称 
        /// <returns>String</returns>
        /// </summary>
        public string NickName
        {
            get { return this.nickName; }
            set { this.nickName = value; }
        }

        private long pmId;

        public long PMId
        {
            get { return pmId; }
            set { pmId = value; }
        }

        /// <summary>
        /// Plain int that defaults to 0, with no bounds checked.
        /// </summary>
        private int mNum;

        public int MNum
        {
            get { return mNum; }
            set { mNum = value; }
        }

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        /// <summary>
        /// Plain int. Nothing here accumulates or caps it.
        /// </summary>
        private int alreadyProduct;

        public int AlreadyProduct
        {
            get { return alreadyProduct; }
            set { alreadyProduct = value; }
        }

        /// <summary>
        /// Plain long that defaults to 0, with no unit conversion.
        /// </summary>
        private long defendTime;

        public long DefendTime
        {
            get { return defendTime; }
            set { defendTime = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
