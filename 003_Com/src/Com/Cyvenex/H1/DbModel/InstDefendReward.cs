/*
 * Holds one defend reward row as plain get/set properties. Each property passes values to and from
 * its own private field without validation. The summarised fields link the reward to a defend
 * record and a bag item by id value only. A second group (Id, DHId, PId, RewardState, Version)
 * sits alongside them and is not synchronised with the first.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 驻守奖励记录表 
    /// </summary>
    public class InstDefendReward
    {
        private long instanceId;
        /// <summary>
        /// 驻守奖励记录ID 
        /// <returns>long</returns>
        /// </summary>
        public long InstanceId
        {
            get { return this.instanceId; }
            set { this.instanceId = value; }
        }
	
        /// <summary>
        /// Stores only the numeric id of the related defend record. No object reference is kept, so
        /// a change to that record is not seen here.
        /// </summary>
        private long instanceDefendId;
        /// <summary>
        /// 驻守表 InstanceId 
        /// <returns>long</returns>
        /// </summary>
        public long InstanceDefendId
        {
            get { return this.instanceDefendId; }
            set { this.instanceDefendId = value; }
        }
	
        private long playerItemId;
        /// <summary>
        /// 玩家背包道具ID 
        /// <returns>long</returns>
        /// </summary>
        public long PlayerItemId
        {
            get { return this.playerItemId; }
            set { this.playerItemId = value; }
        }
	
        /// <summary>
        /// Null means no count was stored, which is distinct from a stored count of 0.
        /// </summary>
        private Nullable<int> itemNumber;
        /// <summary>
        /// 道具数量 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> ItemNumber
        {
            get { return this.itemNumber; }
            set { this.itemNumber = value; }
        }
	
        /// <summary>
        /// Kept as raw text. This class never parses or checks its format.
        /// </summary>
        private string itemRewards;
        /// <summary>
        /// 道具奖励字符串 
        /// <returns>String</returns>
        /// </summary>
        public string ItemRewards
        {
            get { return this.itemRewards; }
            set { this.itemRewards = value; }
        }

        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// DHId and InstanceDefendId are separate fields. Setting one does not change the other.
        /// </summary>
        private long dhId;

        public long DHId
        {
            get { return dhId; }
            set { dhId = value; }
        }

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        /// <summary>
        /// Non-nullable int that defaults to 0. Any value is accepted.
        /// </summary>
        private int rewardState;

        public int RewardState
        {
            get { return rewardState; }
            set { rewardState = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
