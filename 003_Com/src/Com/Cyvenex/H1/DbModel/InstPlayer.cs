/*
 * Holds one player's record as a bag of properties, each a plain get and set over its own private
 * field, with no checks, conversion or events, so whatever a caller assigns comes back unchanged.
 * Properties declared nullable, such as ServerId, IsOnline, Gold and Energy, start as null, so a
 * reader can tell a value that was never assigned from zero. The plain int, long and bool
 * properties start at 0 or false. Some properties sit beside others with similar names, such as
 * Exp and PCurrentExp, and no member copies a value from one property to another, so each one must
 * be set on its own.
 */
using System;






namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayer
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
		private string openId;
		public string OpenId
		{
			get
			{
				return this.openId;
			}
			set
			{
				this.openId = value;
			}
		}
		private string name;
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		private string channel;
		public string Channel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}
		private string deviceId;
		public string DeviceId
		{
			get
			{
				return this.deviceId;
			}
			set
			{
				this.deviceId = value;
			}
		}
		/// <summary>
		/// Nullable, so a new instance has no server until one is assigned; comparing a null
		/// ServerId with a number, for example ServerId == 1, gives false instead of throwing,
		/// while reading .Value throws InvalidOperationException.
		/// </summary>
		private long? serverId;
		public long? ServerId
		{
			get
			{
				return this.serverId;
			}
			set
			{
				this.serverId = value;
			}
		}
		private string signature;
		public string Signature
		{
			get
			{
				return this.signature;
			}
			set
			{
				this.signature = value;
			}
		}
		/// <summary>
		/// Has three states (null, true or false), so a plain if needs IsOnline == true or
		/// GetValueOrDefault() rather than .Value, which throws when nothing was assigned.
		/// </summary>
		private bool? isOnline;
		public bool? IsOnline
		{
			get
			{
				return this.isOnline;
			}
			set
			{
				this.isOnline = value;
			}
		}
		private string loginIp;
		public string LoginIp
		{
			get
			{
				return this.loginIp;
			}
			set
			{
				this.loginIp = value;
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
		private long? lastLoginTime;
		public long? LastLoginTime
		{
			get
			{
				return this.lastLoginTime;
			}
			set
			{
				this.lastLoginTime = value;
			}
		}
		/// <summary>
		/// Level, Exp and Vip are plain ints, so an unset player reads as level 0 instead of null.
		/// </summary>
		private int level;
		public int Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
			}
		}
		private int exp;
		public int Exp
		{
			get
			{
				return this.exp;
			}
			set
			{
				this.exp = value;
			}
		}
		private int vip;
		public int Vip
		{
			get
			{
				return this.vip;
			}
			set
			{
				this.vip = value;
			}
		}
		/// <summary>
		/// Gold is an int? while Copper is a long?, so Gold tops out at 2,147,483,647 and an
		/// unchecked addition past that wraps to a negative number; Copper has far more room before
		/// that happens.
		/// </summary>
		private int? gold;
		public int? Gold
		{
			get
			{
				return this.gold;
			}
			set
			{
				this.gold = value;
			}
		}
		private long? copper;
		public long? Copper
		{
			get
			{
				return this.copper;
			}
			set
			{
				this.copper = value;
			}
		}
		private int? energy;
		public int? Energy
		{
			get
			{
				return this.energy;
			}
			set
			{
				this.energy = value;
			}
		}
		private int? vigor;
		public int? Vigor
		{
			get
			{
				return this.vigor;
			}
			set
			{
				this.vigor = value;
			}
		}
		private int? headIcon;
		public int? HeadIcon
		{
			get
			{
				return this.headIcon;
			}
			set
			{
				this.headIcon = value;
			}
		}
		private int? guideStep;
		public int? GuideStep
		{
			get
			{
				return this.guideStep;
			}
			set
			{
				this.guideStep = value;
			}
		}
		private int? state;
		public int? State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}
		private long? energyTime;
		public long? EnergyTime
		{
			get
			{
				return this.energyTime;
			}
			set
			{
				this.energyTime = value;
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

		private string nickName;

		public string NickName
		{
			get { return nickName; }
			set { nickName = value; }
		}

		private string iconHeroId;

		public string IconHeroId
		{
			get { return iconHeroId; }
			set { iconHeroId = value; }
		}

		private string platformKey;

		public string PlatformKey
		{
			get { return platformKey; }
			set { platformKey = value; }
		}

		private string platformUserId;

		public string PlatformUserId
		{
			get { return platformUserId; }
			set { platformUserId = value; }
		}

		private long accountId;

		public long AccountId
		{
			get { return accountId; }
			set { accountId = value; }
		}

		private string playerKey;

		public string PlayerKey
		{
			get { return playerKey; }
			set { playerKey = value; }
		}

		/// <summary>
		/// Starts false on a new instance, so "unbound" and "never set" look the same.
		/// </summary>
		private bool bindState;

		public bool BindState
		{
			get { return bindState; }
			set { bindState = value; }
		}

		private string deviceKey;

		public string DeviceKey
		{
			get { return deviceKey; }
			set { deviceKey = value; }
		}

		/// <summary>
		/// RegisterTime is a plain long and reads 0 when unset, unlike the nullable CreateTime
		/// above, which reads null.
		/// </summary>
		private long registerTime;

		public long RegisterTime
		{
			get { return registerTime; }
			set { registerTime = value; }
		}

		private int plId;

		public int PLId
		{
			get { return plId; }
			set { plId = value; }
		}

		/// <summary>
		/// Kept apart from Exp; writing one leaves the other unchanged.
		/// </summary>
		private int pCurrentExp;

		public int PCurrentExp
		{
			get { return pCurrentExp; }
			set { pCurrentExp = value; }
		}

		private int currentPower;

		public int CurrentPower
		{
			get { return currentPower; }
			set { currentPower = value; }
		}

		private int skillPointNum;

		public int SkillPointNum
		{
			get { return skillPointNum; }
			set { skillPointNum = value; }
		}

		private long cycSkillPointTime;

		public long CycSkillPointTime
		{
			get { return cycSkillPointTime; }
			set { cycSkillPointTime = value; }
		}

		private int vlId;

		public int VLId
		{
			get { return vlId; }
			set { vlId = value; }
		}

		private int hpId;

		public int HPId
		{
			get { return hpId; }
			set { hpId = value; }
		}

		private int maxArenRankNum;

		public int MaxArenRankNum
		{
			get { return maxArenRankNum; }
			set { maxArenRankNum = value; }
		}

		private int platformId;

		public int PlatformId
		{
			get { return platformId; }
			set { platformId = value; }
		}

		private int pcId;

		public int PCId
		{
			get { return pcId; }
			set { pcId = value; }
		}

		private long lastRequstTime;

		public long LastRequstTime
		{
			get { return lastRequstTime; }
			set { lastRequstTime = value; }
		}

		// Read by UserData.SetData; the server's player record has no such field, so it keeps its
		// default.
		private string promotionCode;

		public string PromotionCode
		{
			get { return promotionCode; }
			set { promotionCode = value; }
		}

		/// <summary>
		/// FightPower is a long while CurrentPower is an int; neither is derived from the other
		/// here, and putting FightPower into CurrentPower needs an explicit cast, which in
		/// unchecked code silently truncates values beyond the int range.
		/// </summary>
		private long fightPower;

		public long FightPower
		{
			get { return fightPower; }
			set { fightPower = value; }
		}
	}
}
