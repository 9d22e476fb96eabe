using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

/// <summary>
/// The player's mines (StaticData.gumuData), as the mine list reply gives them, and the state the
/// mine screens share.
/// </summary>
public class GumuData
{
    public List<MineralInfo> lsMInfo = new List<MineralInfo>();
    public List<MineralInfo> lsSearchMInfo = new List<MineralInfo>();

    /// <summary>
    /// Life and anger left to each attacking hero, by hero id.
    /// </summary>
    public Dictionary<int, MineralAttackHero> mattackHeros = new Dictionary<int, MineralAttackHero>();

    /// <summary>
    /// The player's heroes as the defender picker lists them, by hero id; isEnemy marks those that
    /// defend a mine.
    /// </summary>
    public Dictionary<int, MineralDefensHero> heros = new Dictionary<int, MineralDefensHero>();

    /// <summary>
    /// Set when the defender picking page closes: the mine list is asked for again.
    /// </summary>
    public bool bNeedReFreshMine;

    /// <summary>
    /// Set when the attacker picking page closes.
    /// </summary>
    public bool IsSelectHeroDone;

    public GumuData(SCAskPlayerMineralList data)
    {
        Refresh(data);
    }

    public void Refresh(SCAskPlayerMineralList data)
    {
        lsMInfo.Clear();
        foreach (Com.Cyvenex.H1.Communication.MineralInfo info in data.mineralInfos)
        {
            lsMInfo.Add(new MineralInfo(info));
        }
        mattackHeros.Clear();
        foreach (InstAttackDeadHeroRecord record in data.playerDeadInfo)
        {
            MineralAttackHero hero = new MineralAttackHero(record.HeroId);
            hero.refresh(record.CurrentHp, record.CurrentMp);
            mattackHeros[record.HeroId] = hero;
        }
        ReSort();
        RefreshDefendHeros();
    }

    /// <summary>
    /// Defended mines first, then the searched one; each kind by id.
    /// </summary>
    public void ReSort()
    {
        lsMInfo.Sort((a, b) => a.MineType != b.MineType ? a.MineType.CompareTo(b.MineType) : a.PMId.CompareTo(b.PMId));
    }

    public void RemoveMineral(long PMId)
    {
        lsMInfo.RemoveAll(mine => mine.PMId == PMId);
    }

    public void RefreshDefendHeros()
    {
        heros.Clear();
        foreach (UI.UIHero hero in StaticData.allHeros)
        {
            if (hero.IsOwned)
            {
                MineralDefensHero defend = new MineralDefensHero();
                defend.playerHeroID = hero.HeroId;
                defend.star = hero.Star;
                defend.power = hero.fightScore;
                heros[hero.HeroId] = defend;
            }
        }
        foreach (MineralInfo mine in lsMInfo)
        {
            foreach (MineralDefender defender in mine.defenders)
            {
                if (defender.PId != StaticData.userData.PlayerId)
                {
                    continue;
                }
                foreach (HeroInfo info in defender.heros)
                {
                    heros[info.instPlayerHeros.HeroId].isEnemy = true;
                }
            }
        }
    }

    /// <summary>
    /// Number of mines the player defends.
    /// </summary>
    public int DefendCount()
    {
        int count = 0;
        foreach (MineralInfo mine in lsMInfo)
        {
            foreach (MineralDefender defender in mine.defenders)
            {
                if (defender.PId == StaticData.userData.PlayerId)
                {
                    count++;
                    break;
                }
            }
        }
        return count;
    }

    /// <summary>
    /// The mine an attack ended on is now held by the player: the beaten spot
    /// (GumuPage.selectDefender) is the player's, with no heroes until the next visit sets them.
    /// </summary>
    public void BatttleOverRefresh(long PMId)
    {
        foreach (MineralInfo mine in lsMInfo)
        {
            if (mine.PMId == PMId)
            {
                mine.isTakeOver = true;
                mine.bIsFirstTimeVisit = true;
                MineralDefender own = new MineralDefender(UI.GumuPage.selectDefender.postion);
                own.PId = StaticData.userData.PlayerId;
                mine.defenders[mine.defenders.IndexOf(mine.GetDefenderById(own.postion))] = own;
                UI.GumuPage.selectDefender = own;
            }
        }
    }
}
