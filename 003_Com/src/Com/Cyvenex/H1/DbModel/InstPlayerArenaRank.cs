/*
 * Holds one arena ranking entry as plain properties with no logic: the player, a rank, a robot
 * flag and a power value. Rank (int?) and RankNum (int) are separate fields, and so are PlayerId
 * (long?) and PId (long). Nothing here keeps either pair equal, so the code that fills this object
 * must set both values of a pair together.
 */
using System;
   
	 
	 
	 
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenaRank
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
		/// <summary>
		/// Nullable, so an entry can be neither robot nor player; test it with IsRobot == true
		/// rather than .Value, which throws when null.
		/// </summary>
		private bool? isRobot;
        public bool? IsRobot
		{
			get
			{
				return this.isRobot;
			}
			set
			{
				this.isRobot = value;
			}
		}
		private long power;
		public long Power
		{
			get
			{
				return this.power;
			}
			set
			{
				this.power = value;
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

		private int rankNum;

		public int RankNum
		{
			get { return rankNum; }
			set { rankNum = value; }
		}

		/// <summary>
		/// FightState and FightTime start as false and 0, so a fresh entry reads as not fighting
		/// and as having no time.
		/// </summary>
		private bool fightState;

		public bool FightState
		{
			get { return fightState; }
			set { fightState = value; }
		}

		private long fightTime;

		public long FightTime
		{
			get { return fightTime; }
			set { fightTime = value; }
		}
	} 
} 
