/*
 * Carries the fields of one arena battle report as plain get/set properties with no logic. Two
 * groups of fields describe the fight: nullable ones such as PlayerId, EnemyPlayerId, OldRank and
 * NewRank, and non-nullable ones such as AttackPId, AttackedPId, the four before/after rank ints
 * and AttackTime. No member links the two groups, so a writer must fill whichever group its
 * readers use. Ranks are stored as before/after pairs for each side, so a rank change is found by
 * subtraction: AttackBeforeRank 12 and AttackAfterRank 5 give a move of 7 places.
 */
using System;
   
   
   
   
   
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenReport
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
		private long? enemyPlayerId;
		public long? EnemyPlayerId
		{
			get
			{
				return this.enemyPlayerId;
			}
			set
			{
				this.enemyPlayerId = value;
			}
		}
		private long? battleTime;
		public long? BattleTime
		{
			get
			{
				return this.battleTime;
			}
			set
			{
				this.battleTime = value;
			}
		}
		private long? battleId;
		public long? BattleId
		{
			get
			{
				return this.battleId;
			}
			set
			{
				this.battleId = value;
			}
		}
		private int? result;
		public int? Result
		{
			get
			{
				return this.result;
			}
			set
			{
				this.result = value;
			}
		}
		private int? oldRank;
		public int? OldRank
		{
			get
			{
				return this.oldRank;
			}
			set
			{
				this.oldRank = value;
			}
		}
		private int? newRank;
		public int? NewRank
		{
			get
			{
				return this.newRank;
			}
			set
			{
				this.newRank = value;
			}
		}
		private int? type;
		public int? Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}
		private string playerName;
		public string PlayerName
        {
			get
			{
				return this.playerName;
			}
			set
			{
				this.playerName = value;
			}
		}
		private string enemyName;
		public string EnemyName
        {
			get
			{
				return this.enemyName;
			}
			set
			{
				this.enemyName = value;
			}
		}
		/// <summary>
		/// Stored as a raw string; nothing here parses or checks its format, so a reader gets
		/// exactly the text the writer stored, including null.
		/// </summary>
		private string battleData;
        public string BattleData
		{
			get
			{
				return this.battleData;
			}
			set
			{
				this.battleData = value;
			}
		}
		private long? enemyPower;
		public long? EnemyPower
		{
			get
			{
				return this.enemyPower;
			}
			set
			{
				this.enemyPower = value;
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

		private long attackPId;

		public long AttackPId
		{
			get { return attackPId; }
			set { attackPId = value; }
		}

		private long attackedPId;

		public long AttackedPId
		{
			get { return attackedPId; }
			set { attackedPId = value; }
		}

		private long frId;

		public long FRId
		{
			get { return frId; }
			set { frId = value; }
		}

		private long attackTime;

		public long AttackTime
		{
			get { return attackTime; }
			set { attackTime = value; }
		}

		/// <summary>
		/// These four rank ints default to 0, so a 0 here can mean "not set"; OldRank and NewRank
		/// use null for that instead.
		/// </summary>
		private int attackBeforeRank;

		public int AttackBeforeRank
		{
			get { return attackBeforeRank; }
			set { attackBeforeRank = value; }
		}

		private int attackAfterRank;

		public int AttackAfterRank
		{
			get { return attackAfterRank; }
			set { attackAfterRank = value; }
		}

		private int attackedBeforeRank;

		public int AttackedBeforeRank
		{
			get { return attackedBeforeRank; }
			set { attackedBeforeRank = value; }
		}

		private int attackedAfterRank;

		public int AttackedAfterRank
		{
			get { return attackedAfterRank; }
			set { attackedAfterRank = value; }
		}

		/// <summary>
		/// AttackState, LookState and AttackedLookState are strings, so they are compared as text,
		/// and null and an empty string are different values.
		/// </summary>
		private string attackState;

		public string AttackState
		{
			get { return attackState; }
			set { attackState = value; }
		}

		private string lookState;

		public string LookState
		{
			get { return lookState; }
			set { lookState = value; }
		}

		private string attackedLookState;

		public string AttackedLookState
		{
			get { return attackedLookState; }
			set { attackedLookState = value; }
		}

		/// <summary>
		/// Held as a long, while System.Random's seeded constructor takes an int, so using this
		/// seed there needs a narrowing cast that drops the high 32 bits.
		/// </summary>
		private long randomSeed;

		public long RandomSeed
		{
			get { return randomSeed; }
			set { randomSeed = value; }
		}
	} 
} 
