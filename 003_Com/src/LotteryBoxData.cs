/*
 * LotteryBoxData joins a box-type dictionary row with the player's box state from the server. The
 * constructor copies static settings and looks up VIP levels and cost. Update stores the free-draw
 * count and hot heroes, and turns the server's FreeCD milliseconds into an absolute cdTime on
 * server time. The label and cost methods all branch on CDTimeOver, which compares
 * ServerTimerTool.ServerTime with cdTime; until Update runs, cdTime is the default DateTime, so
 * CDTimeOver returns true.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using System;
using System.Collections.Generic;
using DictBoxType = Com.Cyvenex.H1.DbModel.DictBoxType;

/// <summary>
/// 根据字典表信息和服务器下发的玩家数据，保存盒子数据
/// </summary>
public class LotteryBoxData
{
    public int        boxTypeId;            //对应字典的Id
    public int        sortId;               //字符的排序sortid
    public string     boxName;              //盒子名称
    public int        boxGold;              //品质
    public int        freeCount;            //免费次数
    public float      cdTimeToZero;         //当前全局CD时间（秒）
    public int        freeType;
    public DateTime   cdTime;               //最近免费获抽中时间
    public int        weekHotheroId;        //周热门英雄Id
    public List<int>  dayHotHeroIds;        //每日热门英雄Idss
    public int        costN;                //对应花费的agen值，大于0表示需要花费
    public int        material_num;         //解锁所需要的材料数量
    public string     unLockDesc_noLockFrom;//如果此抽奖不需要解锁则显示抽奖描述文本
    public int        unlockNeedLevel;      //解锁抽奖箱子需要的等级
    public int        unlockMustVip;        //解锁抽奖箱子需要VIP的等级
    public int        costType;             //货币花费类型
    public int        MoneyCostTenth;       //十连抽花费
    public int        CoolDownTime;         //免费冷却时间（毫秒）
    public int        maxGambleTimes;       //抽奖种类数

    public LotteryBoxData(DictBoxType dictBoxType)
    {
        boxTypeId = dictBoxType.BTId;
        // SortOrder, Fretype, Materialnum and Onceloop are read with .Value, which throws
        // InvalidOperationException if the column is null.
        sortId    = dictBoxType.SortOrder.Value;
        boxName   = dictBoxType.BoxName;
        freeType  = dictBoxType.Fretype.Value;
        material_num = dictBoxType.Materialnum.Value;
        unLockDesc_noLockFrom = dictBoxType.Unlockdescfrom;
        boxGold   = dictBoxType.Onceloop.Value;
        // maxGambleTimes comes from BoxClassId, and CoolDownTime below from CoolingTime.
        maxGambleTimes = dictBoxType.BoxClassId;
        CoolDownTime = dictBoxType.CoolingTime;
        // unlockNeedLevel is read from the OpenVLId column and unlockMustVip from ShowVLId, both
        // mapped through the same VIP-level lookup.
        unlockNeedLevel = DictVipLevelBlo.GetVepLevelById(dictBoxType.OpenVLId);
        unlockMustVip = DictVipLevelBlo.GetVepLevelById(dictBoxType.ShowVLId);

        // costN and costType come from the box-cost table by this box's id, so boxTypeId must be
        // set first.
        costN     = DictBoxCostBlo.GetCostByBoxTypeId(boxTypeId);
        this.costType = DictBoxCostBlo.GetCostTypeByBoxTypeId(boxTypeId);
        // BuyDiscount is the percentage paid for ten draws.
        MoneyCostTenth = costN * 10 * dictBoxType.BuyDiscount / 100;
    }

    public void Update(PlayerBox item)
    {
        // FreeCD is in milliseconds: 90500 becomes cdTimeToZero 90.5 seconds. This value is not
        // counted down; GetCDTime recomputes from cdTime instead.
        cdTimeToZero    = (float)item.FreeCD / 1000;
        //如果接到下发的抽奖数据，则重新设定当前时间为基准的下次抽奖时间
        cdTime = ServerTimerTool.ServerTime.AddMilliseconds(item.FreeCD);
        freeCount       = item.FreeCount;
        weekHotheroId   = item.WeekHotHero;
        dayHotHeroIds   = item.DayHotHeros;
    }

    /// <summary>
    /// 获取货币按钮上要显示的文字
    /// </summary>
    /// <returns></returns>
    public string GetMoneyCountLabel()
    {
        if (CDTimeOver())
        {
            // 有免费次数时显示次数
            if (freeCount > 0)
            {
                return string.Format(LanguageTools.GetText(2403), freeCount, boxGold);
            }

            return LanguageTools.GetText(2401);
        }

        return string.Format(LanguageTools.GetText(2402), GetCDTimeString());
    }

	/// <summary>
	/// 获取货币按钮上要显示的文字
	/// </summary>
	/// <returns></returns>
	public string GetGoldCountLabel()
    {
        // Unlike GetMoneyCountLabel, freeCount is not checked; the text is filled with a fixed 1
        // and 1.
        if (CDTimeOver())
            return string.Format(LanguageTools.GetText(2403), 1, 1);

		return string.Format(LanguageTools.GetText(2402), GetCDTimeString());
	}

    /// <summary>
    /// 获取货币按钮下方要显示的文本
    /// </summary>
    /// <returns></returns>
    public string GetMoneyCostLabel()
    {
        // CD转完且有免费次数时显示“免费”
        if (CDTimeOver() && freeCount > 0)
        {
            return LanguageTools.GetText(2404);
        }
        return costN.ToString();
    }

    /// <summary>
    /// 获取魔石按钮下方要显示的文本
    /// </summary>
    /// <returns></returns>
    public string GetGoldCostLabel()
    {
        // Shows the free text whenever the cooldown is over, without the freeCount check used in
        // GetMoneyCostLabel.
        if (CDTimeOver())
            return LanguageTools.GetText(2404);
        else
            return costN.ToString();
    }

    /// <summary>
    /// CD时间结束
    /// </summary>
    /// <returns>true:结束，false:在CD时间中</returns>
    public bool CDTimeOver()
    {
        // Inclusive: at exactly cdTime the cooldown counts as over.
        if (ServerTimerTool.ServerTime >= cdTime) 
            return true;
        else return false;
    }

    public float GetCDTime()
    {
        // Seconds left, with fraction; it turns negative once cdTime has passed.
        float cd = (float)((cdTime - ServerTimerTool.ServerTime).TotalMilliseconds / 1000.0);
        return cd;
    }

    public string GetCDTimeString()
    {
        var time = cdTime - ServerTimerTool.ServerTime;
        // At an hour or more, hours are unbounded, so 3725 s shows 1:02:05; below that only
        // minutes and seconds are shown, so 125 s shows 02:05.
        if (time.TotalSeconds >= 3600)
        {
            return string.Format("{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
        }
        else
        {
            return string.Format("{0:00}:{1:00}", time.Minutes, time.Seconds);
        }
    }
}
