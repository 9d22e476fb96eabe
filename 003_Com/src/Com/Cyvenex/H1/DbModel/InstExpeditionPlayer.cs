/*
 * Holds one player's row for the expedition boss as plain get/set properties with no logic. The
 * summarised fields are an int Id and nullable player and team ids. A second group (PId, CurNum,
 * Version) uses non-nullable types. Nothing here relates the two groups.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 远征Boss-中玩家信息表 
    /// </summary>
    public class InstExpeditionPlayer
    {
        /// <summary>
        /// Unlike the long ids in the other rows, this key is an int and defaults to 0.
        /// </summary>
        private int id;
        /// <summary>
        /// 主键ID 
        /// <returns>int</returns>
        /// </summary>
        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
	
        /// <summary>
        /// Nullable, so an unset player is null. PId in the second group reads 0 in that case.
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

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        /// <summary>
        /// Plain int counter that defaults to 0. No bounds are checked and nothing increments it
        /// here.
        /// </summary>
        private int curNum;

        public int CurNum
        {
            get { return curNum; }
            set { curNum = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
