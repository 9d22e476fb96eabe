/*
 * Holds the signed-in player's account state and changes it locally. SetData fills it from the
 * player and economy records plus dictionary lookups, and SetLastPowerTime and SetLastSkillTime
 * create the two regeneration countdowns. The remaining methods adjust currencies, power, skill
 * points and experience. Power and skill points are kept both in a field and in their Countdown:
 * reads take the countdown's value and writes push the new value into it. The static handlers act
 * on StaticData.userData when a battle ends or the VIP level changes.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DictEnum;
using System;
using UI;

/// <summary>
/// 用户属性数据
/// </summary>
public class UserData
{
	#region 参数
	/// <summary>
    /// 体力恢复时间
    /// </summary>
    public const float POWER_TIME = 360f;

    /// <summary>
    /// 技能点恢复时间
    /// </summary>
    public const float SKILL_POINT_TIME = 300f;
	
	/**玩家ID*/
	public long PlayerId;
	/**玩家昵称*/
	public string NickName;
	/**玩家头像*/
	public int HeadPhotoId;
	/**玩家头像资源(不存储服务器)*/
	public string HeadPhotoResource;
	/**当前体力*/
	public int PowerValue;
	/**真实Id*/
	public string RealId;
	/**玩家名*/
	public string UserName;
	/**推广码*/
	public string PromotionCode;
	/**是否是绑定推广码*/
	public bool IsBindPromotionCode;
	/**玩家等级*/
	public int Level;
	/**玩家最大等级*/
	public int MaxLevel;
	/**玩家当前经验*/
	public int Exp;
	/**玩家当前等级经验上限*/
	public int LevelExpMax;
	/**玩家当前等级英雄等级上限*/
	public int HeroLevelMax;
	/**玩家战斗力*/
	public int fighting_capacity;
	/**玩家当前体力*/
	private int power;
	/**玩家体力上限*/
	public int PowerMax;
	/**玩家金币*/
	public int Gold;
	/**玩家钻石*/
	public int Ruby;
	/**玩家当前体力总数*/
	public int LevelPower;
	/**VIP等级*/
	public int VipLevel;
	/**vip当前等级拥有钻石购买次数*/
	public int RubyBuyCount;
	/**VIP升级上限,已满级为-1*/
	public int VipLevelUpMax;
	/**VIP最高等级*/
	public int VipMaxLevel;
	/**玩家当前拥有的已购买次数*/
	public int BoughtCount;
	/**新手引导数据*/
	public UI.UIUserGuide UserGuide;
    /**玩家Pvp 币数*/
    public int PvpCoinCount;
    /**显示玩家所在联盟的名字,如果为null或空字符就代表玩家不属于任何联盟*/
    public string UnionName;
	/**玩家当前技能点*/
	private int skillPoint;
    /**技能恢复时间显示值数值*/
    private int skillSurplusTime;
	/**技能倒计时器*/
    public Countdown SkillCountdown;
	/**玩家当前技能点上限*/
    public int SkillPointMax;
	/**玩家技能可购买次数*/
	public int SkillBuyChance;
	/**玩家技能已购买次数*/
	public int SkillBoughtCount;
	/**玩家购买技能点每次的价格*/
	public int[] SkillBuyCosts;
	/**玩家购买技能点功能开启等级*/
	public int BuySkillOpenLevel;
	/**玩家购买技能点每次购买数量*/
	public int BuySkillPointPerNum;
	/**玩家益智积分*/
	public int YZMoney;
	/**玩家当前活动副本级数*/
	public int ActivityDungeonLevel;
	/**玩家连续参加益智的最大层数及时间*/
	public string PuzzleRecord;
	/**当前用户pvp 货币*/
	public int PvpMoney;
	/**体力的计时器*/
    public Countdown PowerCountdown;
	/**玩家每日特价购买总次数*/
	public int DailySpecialBuyTotal;
    /**玩家每日点金次数*/
    public int GoldFingerCount;
	/**玩家今日特价闪购剩余购买次数*/
	public int SpecialBuyRemaining;
	/**服务器时间*/
	public long ServerTime;
	/**升级时奖励的体力*/
	public int LevelUpPower;
	/**今日已购买金币次数*/
	public int buyMoneyTimes;
	/**今日已购买体力次数*/
	public int buyPowerTimes;
	/**今日已购买竞技场挑战次数*/
	public int buyArenaTimes;
	/**月卡剩余天数,没有月卡为-1*/
	public int monthCardDays = -1;

	public int SingLeMessageId = -1;
	#endregion 
	#region 构造函数
	public UserData()
	{

	}
	#endregion 
	#region 函数 
	/// <summary>
	/// VIP是否已满级
	/// </summary>
	/// <returns></returns>
	public bool IsVipMax{
		get{
			// True at or beyond the last VIP level; SetData sets VipMaxLevel to the VIP dictionary
			// count minus one.
			if (VipLevel >= VipMaxLevel){
				return true;
			}
			else{
				return false;
			}
		}
	}
    /// <summary>
    /// 当前技能值
    /// </summary>
    public int SkillPoint
    {
        get
        {
            //优先使用倒计时
            int time;
            // Reading has side effects: RefheshSurplusTime returns the seconds left, which are
            // stored for SkillSurplusTimeText, and its out value is added to skillPoint.
            // SkillCountdown must already exist, so SetLastSkillTime has to run before the first
            // read.
            skillSurplusTime = (int)SkillCountdown.RefheshSurplusTime(out time);
            skillPoint += time;

            return skillPoint;
        }
        set
        {
            // Keeps the countdown's energy equal to the field so later refreshes count from the
            // new value.
            SkillCountdown.currentEnergy = value;
            skillPoint = value;
        }
    }
    
    /// <summary>
    /// 获取到下次技能点恢复的秒数字符串
    /// </summary>
    public string SkillSurplusTimeText
    {
        get
        {
            // Formats the seconds saved by the last SkillPoint read as mm:ss, so 125 gives 02:05;
            // this getter does not refresh the countdown itself.
            int surplusMin = skillSurplusTime / 60;
            int surplusSec = skillSurplusTime % 60;
            return surplusMin.ToString("00") + ":" + surplusSec.ToString("00");
        }
    }

	/// <summary>
	/// 玩家是否还能购买技能点
	/// </summary>
	public Boolean CanBuySkillPoint
	{
		get
		{
			if(SkillBuyChance > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}

    /// <summary>
    /// 下次购买技能点的价格
    /// </summary>
    public int NextSkillPointCost
    {
        get
        {
            // Past the end of the cost table the last price repeats, as in BuySkillUpgradeChance.
            if (SkillBuyCosts.Length > SkillBoughtCount)
            {
                return SkillBuyCosts[SkillBoughtCount];
            }
            return SkillBuyCosts[SkillBuyCosts.Length - 1];
        }
    }

    /// <summary>
    /// ࢾ, bzm and ࠓ return Gold, HeroLevelMax and UserGuide as they stand.
    /// </summary>
    public int ࢾ
    {
        get { return Gold; }
    }

    public int bzm
    {
        get { return HeroLevelMax; }
    }

    public UI.UIUserGuide ࠓ
    {
        get { return UserGuide; }
    }
	#endregion	

	#region
    public void SetData(InstPlayer player)
    {
        PlayerId = player.Id;
        NickName = player.NickName;
        // HPId, VLId, the skill points and their last time are plain values: a message that leaves
        // them empty gives 0.
        HeadPhotoId = player.HPId;
        HeadPhotoResource = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(player.HPId);
        UserName = player.Name;
        PromotionCode = player.PromotionCode;
        IsBindPromotionCode = (player.BindState == true) ? true : false;
        power = player.CurrentPower;
        // VipLevel is resolved first because the VIP-up limit, the skill limits and the
        // gold-finger count below all look up by it.
        VipMaxLevel = DictVipLevelBlo.GetAllVip().Count - 1;
        VipLevel = DictVIPDataBlo.GetVIPLevelById(player.VLId);
        if (VipLevel >= VipMaxLevel)
        {
            VipLevelUpMax = -1;
        }
        else
        {
            VipLevelUpMax = DictVIPDataBlo.GetVIPLevelUpMaxById(VipLevel);
        }

        // skillPoint and SkillPointMax are set before SetLastSkillTime, since the countdown is
        // built from both.
        skillPoint = player.SkillPointNum;
        SkillPointMax = DictVIPDataBlo.GetUpgradeSkillMaxNumByVIPLevel(VipLevel);
        SkillBuyChance = DictVIPDataBlo.GetUpgradeSkillBuyChanceByVIPLevel(VipLevel);
        BuySkillOpenLevel = DictVIPDataBlo.GetBuySkillPointFunctionOpenLevel();
        SetLastSkillTime(player.CycSkillPointTime);

        Level = player.PLId;
        Exp = player.PCurrentExp;
        MaxLevel = DictPlayerLevelBlo.GetPlayerMaxLevel();
        // PowerCountdown does not exist yet on the first call, so RefreshLevelData only sets the
        // level limits. SetLastPowerTime must follow to build the power countdown before
        // CurrentPower is used.
        RefreshLevelData(Level);
		GoldFingerCount = DictVIPDataBlo.GetGoldFingleMaxCountByVIPLevel(VipLevel);
        ServerTime = player.LastRequstTime;
    }

	public void SetData(InstPlayerEconomy economy)
	{
		if(null != economy.Gold){
			Gold = economy.Gold;
		}
		
		if(null != economy.Ruby){
			Ruby = economy.Ruby;
		}
        PvpCoinCount = economy.PVPPoint;
		PvpMoney = economy.PVPPoint;
        PuzzleRecord = economy.PuzzleRecord;
        ActivityDungeonLevel = economy.ActivityLevel;
		YZMoney = economy.YZMoney;
		
		RubyBuyCount = PvpCoinCount;
	}

    /// <summary>
    /// 用于初始化体力倒计时
    /// </summary>
    /// <param name="lastPowerTime"></param>
    public void SetLastPowerTime(long lastPowerTime)
    {
		// Built from POWER_TIME, the given last time, PowerMax and the stored power field, so
		// those must be set first; any earlier countdown is replaced.
		PowerCountdown = new Countdown(POWER_TIME, lastPowerTime, PowerMax, power);
    }

    public void SetLastSkillTime(long lastSkillTime)
    {
		SkillCountdown = new Countdown(SKILL_POINT_TIME, lastSkillTime, SkillPointMax, skillPoint);
    }

    public void SetBuySkillNum(int num)
    {
		SkillBoughtCount = num;
    }

    public void SetBuySkillPointPerNum(string num)
    {
		BuySkillPointPerNum = System.Convert.ToInt32(num); 
    }

    public void SetBuySkillCost(string num)
    {
		// Parses a '|'-separated price list, so "10|20|50" gives {10, 20, 50}. A non-numeric entry
		// makes Convert.ToInt32 throw, leaving SkillBuyCosts partly filled.
		string[] strArr = num.Split(new char[]{'|'});
		SkillBuyCosts = new int[strArr.Length];
		int i = 0;
		foreach(string temp in strArr){
			SkillBuyCosts[i++] = System.Convert.ToInt32(temp);
		}
    }

    public void BuySkillUpgradeChance()
    {
        int cost = 0;
        // Prices come from StaticData.userData, not this instance. With costs {10, 20, 50} and
        // three already bought, the index is past the end, so the last price, 50, is charged.
        if (StaticData.userData.SkillBuyCosts.Length > StaticData.userData.SkillBoughtCount)
        {
			cost = StaticData.userData.SkillBuyCosts[StaticData.userData.SkillBoughtCount];
		}
        else
        {
			cost = StaticData.userData.SkillBuyCosts[StaticData.userData.SkillBuyCosts.Length - 1];
		}
		AddRuby(-cost);

		SkillBoughtCount ++ ;
		// Goes through the SkillPoint getter and then the setter, so the countdown's out value is
		// added before the 10 and the sum is written back to the countdown.
		SkillPoint += 10;
    }

    public void SkillUpgrade()
    {
        SkillPoint--;
    }

    public void AddYZMoney(int value)
    {
        YZMoney += value;
    }

    /// <summary>
    /// 增加游戏币
    /// </summary>
    /// <param name="money"></param>
    public void AddMoney(int money)
    {
        Debug.Log("Add Money:" + money);
        Gold += money;
    }

    /// <summary>
    /// 增加pvp币
    /// </summary>
    /// <param name="money"></param>
    public void AddPvpMoney(int money)
    {
        PvpMoney += money;
    }

    /// <summary>
    /// 减少游戏币
    /// </summary>
    /// <param name="money"></param>
    public bool SubMoney(int money)
    {
        // Refuses without change when gold is short; for example, 30 gold and a cost of 50 returns
        // false.
        if (Gold < money)
        {
            return false;
        }
        Gold -= money;
        return true;
    }

    public int GetMoney()
    {
        return Gold;
    }
    /// <summary>
    /// 当前体力值
    /// </summary>
    public int CurrentPower
    {
        set
        {
            power = value;
            PowerCountdown.currentEnergy = value;
        }
        get
        {
            // Reads take the countdown's currentEnergy, so the field follows whatever the
            // countdown holds; both the getter and setter need PowerCountdown to exist.
            power = PowerCountdown.currentEnergy;
            return power;
        }
    }

    public bool AddRuby(int ruby)
    {
        // A negative argument spends rubies; a change that would go below zero is refused and
        // returns false.
        if (Ruby + ruby < 0)
        {
            return false;
        }
        Ruby += ruby;
        return true;
    }

    public void AddPower(int power)
    {
        // Reads and then writes CurrentPower, so the addition starts from the countdown's current
        // energy.
        CurrentPower += power;
    }

    /// <summary>
    /// 刷新当前等级下的玩家的最大体力
    /// </summary>
    /// <param name="level"></param>
    public void RefreshLevelData(int level)
    {
        Level = level;
        DictPlayerLevel dpl = DictPlayerLevelBlo.GetPlayerLevelData(level);
        PowerMax = dpl.Power;
        LevelExpMax = dpl.LevUpExp;
        HeroLevelMax = dpl.HeroLevLimit;
        // PowerMax and LevelPower both take the level's Power; LevelUpPower is the bonus that
        // AddExp grants when leaving this level.
        LevelPower = dpl.Power;
		LevelUpPower = dpl.AddPower;
        if (null != PowerCountdown)
        {
			// The countdown is reset from the stored power field, not from a fresh CurrentPower
			// read.
			PowerCountdown.ResetCurrentAndMax(power, PowerMax);
        }
    }

    /// <summary>
    /// 增加当前经验
    /// </summary>
    /// <param name="exp"></param>
    public void AddExp(int exp)
    {
		// At max level, gained experience is ignored entirely.
		if (Level >= MaxLevel)
        {
            return;
        }

        Exp += exp;

        int lastLevel = Level;

        // Power is captured before any level-up bonus so the level-up window can show the before
        // and after values.
        int lastPower = CurrentPower;
        // Each pass spends one level's requirement and adds the power bonus of the level being
        // left. For example, at Level 5 with Exp 80, LevelExpMax 100 and 150 gained, Exp 230
        // becomes 130 at level 6. If level 6 needs 120, it becomes 10 at level 7.
        while (Exp >= LevelExpMax)
        {
			if (Level >= MaxLevel)
			{
				// Reaching MaxLevel inside the loop clamps Exp to that level's requirement.
				Exp = LevelExpMax;
				break;
			}
			
			Exp -= LevelExpMax;
            CurrentPower += LevelUpPower;

            RefreshLevelData(++Level);
        }
        // A value of -1 marks the server values as absent. When present, they override the local
        // result if it differs, and are then cleared.
        if (StaticData.ServerExp != -1 && StaticData.ServerLevel != -1)
        {
            if (Level != StaticData.ServerLevel || Exp != StaticData.ServerExp)
            {
                Debug.LogError("Exp Add Wrong. Mine Level:"+ Level + " Exp:"+Exp);
                Exp = StaticData.ServerExp;
                Level = StaticData.ServerLevel;
            }
            StaticData.ServerExp = -1;
            StaticData.ServerLevel = -1;
        }

        // Only a level change shows the level-up window, with the guides unlocked between the two
        // levels, and asks for mission status.
        if (lastLevel != Level)
        {
            int currentLevel = Level;
            DictPlayerLevel lastModel = DictPlayerLevelBlo.GetPlayerLevelData(lastLevel);
            DictPlayerLevel currentModel = DictPlayerLevelBlo.GetPlayerLevelData(currentLevel);
            var ls = DictUserGuideBlo.GetUnlockUserGuideModelsByLevel(lastLevel, currentLevel);
			
            BoxManager.ShowLevelUpWindow(lastLevel, currentLevel, lastPower, CurrentPower
                , lastModel.Power , currentModel.Power, lastModel.Power, currentModel.Power, ls);
            
			
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
        }
		Debug.Log("EXP:" + Exp+ "Level:" + Level);
    }

    public void CostAssets(int propType, int cost)
    {

        // An unknown propType changes nothing; the gold and ruby branches leave balances as they
        // are when short, since SubMoney and AddRuby refuse.
        switch (propType)
        {
            case ((int)DictPropEnum.Gold):
                SubMoney(cost);
                break;
            case ((int)DictPropEnum.Ruby):
                AddRuby(-cost);
                break;
            case ((int)DictPropEnum.PVPPoint):
                AddPvpMoney(-cost);
                break;
            case ((int)DictPropEnum.YZMoney):
                AddYZMoney(-cost);
                break;
        }
    }

    public bool AssetsEnough(int propType, int count)
    {
        switch (propType)
        {
            case ((int)DictPropEnum.Gold):
                return Gold >= count;
            case ((int)DictPropEnum.Ruby):
                return Ruby >= count;
            case ((int)DictPropEnum.PVPPoint):
                return PvpMoney >= count;
            case ((int)DictPropEnum.YZMoney):
                return YZMoney >= count;
        }
        // Any other propType counts as not enough.
        return false;
    }
    #endregion 	

    #region 战斗结果加成
    public static void OnBattleOverHandler(object sender)
    {
        DateTime st = DateTime.Now;
        // Win and loss grant the same experience and money from StaticData.currLevelData;
        // afterwards the red points are re-queried and the elapsed milliseconds logged.
        if (StaticData.IsBattleFailed == false)         //战斗胜利
        {
            int expAdd = StaticData.currLevelData.addPlayerExp;
            StaticData.userData.AddExp(expAdd);
            int moneyAdd = StaticData.currLevelData.addMoney;
            StaticData.userData.AddMoney(moneyAdd);
        }
        else                                    //战斗失败
        {
            int expAdd = StaticData.currLevelData.addPlayerExp;
            StaticData.userData.AddExp(expAdd);
            int moneyAdd = StaticData.currLevelData.addMoney;
            StaticData.userData.AddMoney(moneyAdd);
        }
        //--------------------红点系统查询--------
        RedPointDisplay.InquiryDisplayRedPoint();
        //--------------------结束----------------
        TimeSpan ts = DateTime.Now - st;
        Debug.Log("UserData OnBattleOverHandler Cost Time: " + ts.TotalMilliseconds);
    }
    #endregion
	
	#region VIP发生变化
	public static void OnVIPLevelChange(object obj)
	{
        // Refreshes each VIP-dependent limit from StaticData.userData.VipLevel, so that level must
        // be updated before this handler runs.
        if (StaticData.unionData != null)
		{
			//修改膜拜次数
            StaticData.unionData.WorshipMaxCount = DictVIPDataBlo.GetWorShipMaxTimes(StaticData.userData.VipLevel);
        }
        if (StaticData.userData != null)
        {
            //技能
            StaticData.userData.SkillBuyChance = DictVIPDataBlo.GetUpgradeSkillBuyChanceByVIPLevel(StaticData.userData.VipLevel);
            StaticData.userData.SkillPointMax = DictVIPDataBlo.GetUpgradeSkillMaxNumByVIPLevel(StaticData.userData.VipLevel);
			//点金次数
			StaticData.userData.GoldFingerCount = DictVIPDataBlo.GetGoldFingleMaxCountByVIPLevel(StaticData.userData.VipLevel);
        }

        if (StaticData.currExpeditionInfo != null)
        {
			//圆征最大次数
            StaticData.currExpeditionInfo.maxTimes = DictVIPDataBlo.GetYuanZhengTotalTimesByVIP(StaticData.userData.VipLevel);
			
        }
		//采金的次数
		StaticData.MineralMaxCount = DictVIPDataBlo.GetMineralMaxCountByVip(StaticData.userData.VipLevel);
		//扫荡
		if(UITask.GetPlayerTaskByTaskId(13) != null)
		{
			UITask task = UITask.GetPlayerTaskByTaskId(13);
			task.RewardList[0].ValNum = DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.userData.VipLevel);
			// The reward count is set from the VIP level. Only when that count is non-zero and
			// State is neither 2 nor 3 does State become 1 and a TAG_CHANGE message with 4 get
			// posted.
			if((double)task.RewardList[0].ValNum != 0 && task.State != 2 && task.State != 3)
			{
				task.State = 1;
				DataMessageTool.AddMessage(DataMessage.TAG_CHANGE,4);
			}
		}
	}
	#endregion
}
