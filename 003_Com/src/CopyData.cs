using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;

/// <summary>
/// One copy of a chapter: its Dict_Copy row, its limits, and the player's progress on it.
/// </summary>
public class CopyData
{
    public int copyId;
    public ChapterData chapter;
    public SubCopyType state = SubCopyType.NONE;
    public int powerCost;
    public int parentCopyId;
    public int maxStar;
    public int fightTimes;
    public List<DictCopyLimit> limits = new List<DictCopyLimit>();

    public CopyData(DictCopy copy)
    {
        copyId = copy.CId;
        powerCost = copy.CostPower;
    }

    public void Update(InstPlayerCopy playerCopy)
    {
        maxStar = playerCopy.Star;
        fightTimes = playerCopy.PlayerTimes;
    }

    /// <summary>
    /// A normal or elite copy is passed once it has stars, new when it is its chapter's first copy
    /// or follows a passed one, and unopened otherwise. Copies of other chapters keep NONE.
    /// </summary>
    public void UpdateState()
    {
        bool elite = chapter.copyType == (int)DictClassEnum.EliteCopy;
        if (!elite && chapter.copyType != (int)DictClassEnum.NormalCopy)
        {
            return;
        }
        if (maxStar > 0)
        {
            state = elite ? SubCopyType.ELITE_COPY_PASS : SubCopyType.NORMAL_COPY_PASS;
            return;
        }
        CopyData previous = null;
        foreach (CopyData copy in chapter.copys)
        {
            if (copy == this)
            {
                break;
            }
            previous = copy;
        }
        if (previous == null || previous.maxStar > 0)
        {
            state = elite ? SubCopyType.ELITE_COPY_NEW : SubCopyType.NORMAL_COPY_NEW;
        }
        else
        {
            state = elite ? SubCopyType.ELITE_COPY_UNOPEN : SubCopyType.NORMAL_COPY_UNOPEN;
        }
    }

    /// <summary>
    /// The copy's limits are met: the player's level (class Player, prop Level) and the stars won
    /// on another copy (class Copy, that copy's id) reach the limit's value.
    /// </summary>
    public bool OpenStar
    {
        get
        {
            foreach (DictCopyLimit limit in limits)
            {
                if (limit.ClassId == (int)DictClassEnum.Player && limit.PropId == (int)DictPropEnum.Level
                    && StaticData.userData.Level < limit.ValNum)
                {
                    return false;
                }
                if (limit.ClassId == (int)DictClassEnum.Copy && StaticData.allCopys.ContainsKey(limit.ObjId)
                    && StaticData.allCopys[limit.ObjId].maxStar < limit.ValNum)
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// The kind of battle the copy is: a normal or elite stage, or for a daily chapter's copy the
    /// hero trials or the temple and goblin caves.
    /// </summary>
    public CopyType copyType
    {
        get
        {
            if (chapter.copyType == (int)DictClassEnum.NormalCopy)
            {
                return CopyType.LEVEL;
            }
            if (chapter.copyType == (int)DictClassEnum.EliteCopy)
            {
                return CopyType.ELITE;
            }
            switch ((DictPropEnum)chapter.propId)
            {
                case DictPropEnum.Temple:
                case DictPropEnum.Dwarf:
                    return CopyType.CAVERN;
                default:
                    return CopyType.TRIAL;
            }
        }
    }

    /// <summary>
    /// Ids of the goods the copy drops, each once.
    /// </summary>
    public List<int> dropList
    {
        get
        {
            List<int> ids = new List<int>();
            foreach (DictCopyDrop drop in DictCopyDropBlo.GetCopyDropByCId(copyId))
            {
                if (!ids.Contains(drop.GoodsId))
                {
                    ids.Add(drop.GoodsId);
                }
            }
            return ids;
        }
    }
}
