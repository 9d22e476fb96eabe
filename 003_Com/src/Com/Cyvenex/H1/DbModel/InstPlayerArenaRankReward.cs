/*
 * Records one arena rank reward for a player as plain get/set properties: the rank and the times
 * attached to it. Times come in two forms: the nullable RewardTime and ReceiveTime, and the
 * non-nullable RankTime and SendTime. A fresh object has the nullable times null and the other two
 * 0.
 */
using System;
   
	
	
	
	
	
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenaRankReward
	{
		private long id;
		public long Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		private long? playerId;
		public long? PlayerId
		{
			get
			{
				return this.playerId;
			}
			set
			{
				this.playerId = value;
			}
		}
		private int? rank;
		public int? Rank
		{
			get
			{
				return this.rank;
			}
			set
			{
				this.rank = value;
			}
		}
		private long? rewardTime;
		public long? RewardTime
		{
			get
			{
				return this.rewardTime;
			}
			set
			{
				this.rewardTime = value;
			}
		}
		/// <summary>
		/// Because it is nullable, a reader can tell "no time stored" from a stored 0; SendTime, a
		/// plain long, cannot make that distinction.
		/// </summary>
		private long? receiveTime;
		public long? ReceiveTime
		{
			get
			{
				return this.receiveTime;
			}
			set
			{
				this.receiveTime = value;
			}
		}
		private string version;
        public string Version
        {
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		private long pId;

		public long PId
		{
			get { return pId; }
			set { pId = value; }
		}

		/// <summary>
		/// Set separately from the nullable Rank above; the two are not kept in step.
		/// </summary>
		private int rankNum;

		public int RankNum
		{
			get { return rankNum; }
			set { rankNum = value; }
		}

		private long rankTime;

		public long RankTime
		{
			get { return rankTime; }
			set { rankTime = value; }
		}

		private long sendTime;

		public long SendTime
		{
			get { return sendTime; }
			set { sendTime = value; }
		}
	} 
} 
