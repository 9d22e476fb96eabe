/*
 * Holds one player's state for a single copy as plain get/set properties: a star count, fight and
 * reset counters, timestamps and three random seeds. As in the sibling classes, some values appear
 * twice under different names, such as CopyId and CId, FightCount and PlayerTimes, and ResetCount
 * and ResetTimes. No member syncs them, so each must be written on its own.
 */
using System;
   
	
	 
	 
	 
	 
	 
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerCopy
	{
		/// <summary>
		/// Id is an int here, while the sibling classes use long, so values above 2,147,483,647
		/// cannot be stored and a long id assigned to it needs an explicit cast.
		/// </summary>
		private int id;
		public int Id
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
		private int copyId;
		public int CopyId
		{
			get
			{
				return this.copyId;
			}
			set
			{
				this.copyId = value;
			}
		}
		private int star;
		public int Star
		{
			get
			{
				return this.star;
			}
			set
			{
				this.star = value;
			}
		}
		private int fightCount;
		public int FightCount
		{
			get
			{
				return this.fightCount;
			}
			set
			{
				this.fightCount = value;
			}
		}
		private int resetCount;
		public int ResetCount
		{
			get
			{
				return this.resetCount;
			}
			set
			{
				this.resetCount = value;
			}
		}
		/// <summary>
		/// LastFightTime is a plain long reading 0 when unset, while ResetTime and CreateTime are
		/// nullable and read null.
		/// </summary>
		private long lastFightTime;
		public long LastFightTime
		{
			get
			{
				return this.lastFightTime;
			}
			set
			{
				this.lastFightTime = value;
			}
		}
		private long? resetTime;
		public long? ResetTime
		{
			get
			{
				return this.resetTime;
			}
			set
			{
				this.resetTime = value;
			}
		}
		private long? createTime;
		public long? CreateTime
		{
			get
			{
				return this.createTime;
			}
			set
			{
				this.createTime = value;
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

		private int cId;

		public int CId
		{
			get { return cId; }
			set { cId = value; }
		}

		private int playerTimes;

		public int PlayerTimes
		{
			get { return playerTimes; }
			set { playerTimes = value; }
		}

		private int resetTimes;

		public int ResetTimes
		{
			get { return resetTimes; }
			set { resetTimes = value; }
		}

		/// <summary>
		/// RandomSeed, BattleRandomSeed and DisplayRandomSeed are three independent longs with
		/// nothing deriving one from another; each needs narrowing to int before it can seed
		/// System.Random.
		/// </summary>
		private long randomSeed;

		public long RandomSeed
		{
			get { return randomSeed; }
			set { randomSeed = value; }
		}

		private long battleRandomSeed;

		public long BattleRandomSeed
		{
			get { return battleRandomSeed; }
			set { battleRandomSeed = value; }
		}

		private long displayRandomSeed;

		public long DisplayRandomSeed
		{
			get { return displayRandomSeed; }
			set { displayRandomSeed = value; }
		}
	} 
} 
