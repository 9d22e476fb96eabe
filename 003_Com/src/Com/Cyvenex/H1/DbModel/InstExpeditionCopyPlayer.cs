/*
 * Holds one player's row for the personal expedition copy as plain get/set properties. There is no
 * logic: every getter returns its field and every setter overwrites it. Most fields in the
 * summarised group are nullable, so "not set" (null) stays distinct from zero or false. The second
 * group (PId through FallGoods) uses non-nullable types that default to 0 or false. Both
 * byte-array properties keep whatever array reference they are given. The two groups overlap in
 * meaning only by name and are never kept in step by this class.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 远征个人副本玩家信息表 
    /// </summary>
    public class InstExpeditionCopyPlayer
    {
        private long iD;
        /// <summary>
        /// 主键ID 
        /// <returns>long</returns>
        /// </summary>
        public long ID
        {
            get { return this.iD; }
            set { this.iD = value; }
        }
	
        /// <summary>
        /// Nullable, so an unassigned player reads as null. Compare with HasValue rather than with
        /// 0.
        /// </summary>
        private Nullable<long> playerId;
        /// <summary>
        /// 玩家ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> PlayerId
        {
            get { return this.playerId; }
            set { this.playerId = value; }
        }
	
        private Nullable<int> teamId;
        /// <summary>
        /// 阵队ID 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> TeamId
        {
            get { return this.teamId; }
            set { this.teamId = value; }
        }
	
        private Nullable<long> heroId;
        /// <summary>
        /// 出战英雄ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> HeroId
        {
            get { return this.heroId; }
            set { this.heroId = value; }
        }
	
        private Nullable<int> heroLevel;
        /// <summary>
        /// 出战英雄等级 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> HeroLevel
        {
            get { return this.heroLevel; }
            set { this.heroLevel = value; }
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
	
        private Nullable<int> playerLevel;
        /// <summary>
        /// 玩家等级 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> PlayerLevel
        {
            get { return this.playerLevel; }
            set { this.playerLevel = value; }
        }
	
        private string headUrl;
        /// <summary>
        /// 玩家头像 
        /// <returns>String</returns>
        /// </summary>
        public string HeadUrl
        {
            get { return this.headUrl; }
            set { this.headUrl = value; }
        }
	
        /// <summary>
        /// The setter stores the array reference itself, not a copy. Changes the caller later makes
        /// to that array show up through Data, and null is accepted.
        /// </summary>
        private byte[] data;
        /// <summary>
        /// 玩家个人布阵数据 JSON
        /// <returns>byte[]</returns>
        /// </summary>
        public byte[] Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
	
        private Nullable<long> sourcePlayerId;
        /// <summary>
        /// 被攻打时攻击者的玩家ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> SourcePlayerId
        {
            get { return this.sourcePlayerId; }
            set { this.sourcePlayerId = value; }
        }
	
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false and null. A test such as Enable ==
        /// true is false for both false and null.
        /// </summary>
        private Nullable<bool> enable;
        /// <summary>
        /// 是否是有效玩家
        /// <returns>boolean</returns>
        /// </summary>
        public Nullable<bool> Enable
        {
            get { return this.enable; }
            set { this.enable = value; }
        }
	
        /// <summary>
        /// Same three-state rule as Enable. With LoginFlag unset, LoginFlag == false is also false,
        /// because null equals neither value.
        /// </summary>
        private Nullable<bool> loginFlag;
        /// <summary>
        /// 登录标识
        /// <returns>boolean</returns>
        /// </summary>
        public Nullable<bool> LoginFlag
        {
            get { return this.loginFlag; }
            set { this.loginFlag = value; }
        }
	
        private string note1;
        /// <summary>
        /// 14
        /// <returns>String</returns>
        /// </summary>
        public string Note1
        {
            get { return this.note1; }
            set { this.note1 = value; }
        }

        /// <summary>
        /// Start of the second field group. PId is independent of PlayerId: PlayerId can be null
        /// while PId reads 0.
        /// </summary>
        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        /// <summary>
        /// Defaults to 0, and no upper or lower bound is applied.
        /// </summary>
        private int copyNum;

        public int CopyNum
        {
            get { return copyNum; }
            set { copyNum = value; }
        }

        private long copyPlayerId;

        public long CopyPlayerId
        {
            get { return copyPlayerId; }
            set { copyPlayerId = value; }
        }

        private int copyPlayerLev;

        public int CopyPlayerLev
        {
            get { return copyPlayerLev; }
            set { copyPlayerLev = value; }
        }

        private string copyPlayerName;

        public string CopyPlayerName
        {
            get { return copyPlayerName; }
            set { copyPlayerName = value; }
        }

        private int copyPlayerIcon;

        public int CopyPlayerIcon
        {
            get { return copyPlayerIcon; }
            set { copyPlayerIcon = value; }
        }

        private string unionName;

        public string UnionName
        {
            get { return unionName; }
            set { unionName = value; }
        }

        /// <summary>
        /// Like Data, this keeps the given array reference. Two instances assigned the same array
        /// share its contents.
        /// </summary>
        private byte[] heroInfo;

        public byte[] HeroInfo
        {
            get { return heroInfo; }
            set { heroInfo = value; }
        }

        private long initTime;

        public long InitTime
        {
            get { return initTime; }
            set { initTime = value; }
        }

        /// <summary>
        /// BoxOpen and CopyFinish are plain bools, so unlike Enable they have no unset state and
        /// start as false.
        /// </summary>
        private bool boxOpen;

        public bool BoxOpen
        {
            get { return boxOpen; }
            set { boxOpen = value; }
        }

        private bool copyFinish;

        public bool CopyFinish
        {
            get { return copyFinish; }
            set { copyFinish = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Backs the lower-case property rewards. C# names are case-sensitive, so callers must use
        /// that exact spelling.
        /// </summary>
        private string _rewards;

        public string rewards
        {
            get { return _rewards; }
            set { _rewards = value; }
        }

        /// <summary>
        /// Gold and Vit are plain ints with no bounds checks. Negative values are stored as given.
        /// </summary>
        private int gold;

        public int Gold
        {
            get { return gold; }
            set { gold = value; }
        }

        private int vit;

        public int Vit
        {
            get { return vit; }
            set { vit = value; }
        }

        /// <summary>
        /// Raw text, never parsed here.
        /// </summary>
        private string fallGoods;

        public string FallGoods
        {
            get { return fallGoods; }
            set { fallGoods = value; }
        }
    }
}
