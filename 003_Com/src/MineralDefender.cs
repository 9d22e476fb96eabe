using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;

/// <summary>
/// One defender spot of a mine (see MineralInfo). An empty spot has PId 0 and no heroes.
/// </summary>
public class MineralDefender
{
    public int postion;
    public long PId;
    public int HPId;
    public string sName;
    public string sGuildName;
    public int level;

    /// <summary>
    /// Resource name of the head photo.
    /// </summary>
    public string gdiIconUrl;

    /// <summary>
    /// Sum of the heroes' fight power.
    /// </summary>
    public int npPower;
    public List<HeroInfo> heros = new List<HeroInfo>();

    public MineralDefender(int postion)
    {
        this.postion = postion;
    }

    /// <summary>
    /// The spot number comes from the server's defender record; spot is used when it has none.
    /// </summary>
    public MineralDefender(Com.Cyvenex.H1.Communication.MineralDefender defender, int spot)
    {
        postion = defender.defenders != null ? defender.defenders.MNum : spot;
        if (defender.defenders != null)
        {
            PId = defender.defenders.PId;
        }
        HPId = defender.heroIcon;
        sName = defender.playerName;
        sGuildName = defender.fromGuild;
        level = defender.playerLev;
        gdiIconUrl = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(defender.heroIcon);
        if (defender.defenderFightObj != null)
        {
            heros.AddRange(defender.defenderFightObj.heroInfos);
        }
        foreach (HeroInfo info in heros)
        {
            npPower += info.instPlayerHeros.FightPower;
        }
    }

    /// <summary>
    /// True when a team holds the spot.
    /// </summary>
    public bool isEnemy
    {
        get { return heros != null && heros.Count > 0; }
    }

    /// <summary>
    /// True when no hero of the spot has HP left.
    /// </summary>
    public bool BattleOver()
    {
        foreach (HeroInfo info in heros)
        {
            if (info.spareHP > 0)
            {
                return false;
            }
        }
        return true;
    }
}
