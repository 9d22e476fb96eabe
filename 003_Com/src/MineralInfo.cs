using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;

/// <summary>
/// One mine as the mine screens show it: the server record joined with its Dict_Mineral row. The
/// defender list has one entry per spot (maxDefender), spot numbers counting from 1; the entries
/// past the server's defenders are empty spots.
/// </summary>
public class MineralInfo
{
    public enum MineralType
    {
        Defend = 1,
        Search = 2,
    }

    public long PMId;
    public int mineralId;
    public MineralType MineType;

    public MineralType pmt
    {
        get { return MineType; }
    }
    public bool isNpc;
    public bool isTakeOver;
    public bool bIsFirstTimeVisit;

    /// <summary>
    /// Texture name of the map under Resources/UI/Gumu.
    /// </summary>
    public string mineral;

    /// <summary>
    /// The production prop of the mine (DictPropEnum.GoldMineral, RubyMineral or ExpMineral).
    /// </summary>
    public int mineType;

    /// <summary>
    /// Income per hero.
    /// </summary>
    public float baseMoney;
    public int teamLevel;
    public int maxDefender;

    /// <summary>
    /// End of the protection (or, for a defended mine, of the holding); the server sends the time
    /// left in milliseconds.
    /// </summary>
    public DateTime protectTime;

    public DateTime stm
    {
        get { return protectTime; }
    }
    public List<MineralDefender> defenders = new List<MineralDefender>();

    public MineralInfo(Com.Cyvenex.H1.Communication.MineralInfo info)
    {
        PMId = info.PMId;
        mineralId = info.MId;
        MineType = (MineralType)info.Type;
        protectTime = ServerTimerTool.ServerTime.AddMilliseconds(info.cd);

        DictMineral dict = DictMineralBlo.GetMineralByMId(info.MId);
        mineral = dict.Background;
        mineType = dict.MPropId;
        baseMoney = dict.PerHeroSpeed;
        teamLevel = dict.PLevLimit;
        maxDefender = dict.MNum;

        isNpc = true;
        for (int i = 0; i < maxDefender; i++)
        {
            MineralDefender defender;
            if (i < info.defenders.Count)
            {
                defender = new MineralDefender(info.defenders[i], i + 1);
            }
            else
            {
                defender = new MineralDefender(i + 1);
            }
            if (defender.PId != 0)
            {
                isNpc = false;
            }
            defenders.Add(defender);
        }
    }

    public bool isMineTimeEnd
    {
        get { return protectTime < ServerTimerTool.ServerTime; }
    }

    /// <summary>
    /// True when no spot holds a hero.
    /// </summary>
    public bool NoDefender()
    {
        foreach (MineralDefender defender in defenders)
        {
            if (defender.isEnemy)
            {
                return false;
            }
        }
        return true;
    }

    public MineralDefender GetDefenderById(int postion)
    {
        foreach (MineralDefender defender in defenders)
        {
            if (defender.postion == postion)
            {
                return defender;
            }
        }
        return null;
    }
}
