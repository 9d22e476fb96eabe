using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;

/// <summary>
/// One chapter (big copy) and its copies. Made from its Dict_Big_Copy row, it adds itself to
/// StaticData.allMapDateInfoDic and to the chapter list of its class: normal, elite or daily.
/// </summary>
public class ChapterData
{
    private const int EverydayCopyType = 26;

    public int chapterId;
    /// <summary>
    /// The chapter's class id (DictClassEnum.NormalCopy, EliteCopy, or 26 for daily chapters).
    /// </summary>
    public int copyType;
    /// <summary>
    /// The DictPropEnum prop a daily chapter keeps its times under (Temple, Dwarf, ...).
    /// </summary>
    public int propId;
    public string chapterName;
    /// <summary>
    /// Player level the chapter opens at.
    /// </summary>
    public int gzsw;
    public OrderDictionary<int, CopyData> copys = new OrderDictionary<int, CopyData>();

    public int maxTimes;
    public int times;
    public long lastTime;
    public bool hasExtendProp;

    public ChapterData(DictBigCopy bigCopy)
    {
        chapterId = bigCopy.BCId;
        copyType = bigCopy.CopyClassId;
        propId = bigCopy.CopyPropId.HasValue ? bigCopy.CopyPropId.Value : 0;
        chapterName = bigCopy.BigCopyName;
        gzsw = bigCopy.BattleLimit;

        StaticData.allMapDateInfoDic.Add(chapterId, this);
        if (copyType == (int)DictClassEnum.NormalCopy)
        {
            StaticData.allNormalCopys.Add(chapterId, this);
        }
        else if (copyType == (int)DictClassEnum.EliteCopy)
        {
            StaticData.allEliteCopys.Add(chapterId, this);
        }
        else if (copyType == EverydayCopyType)
        {
            StaticData.allBasicCopys.Add(chapterId, this);
        }
    }

    /// <summary>
    /// Some copy of the chapter is passed or newly reachable.
    /// </summary>
    public bool challenged
    {
        get
        {
            foreach (CopyData copy in copys)
            {
                if (copy.state == SubCopyType.NORMAL_COPY_PASS || copy.state == SubCopyType.NORMAL_COPY_NEW
                    || copy.state == SubCopyType.ELITE_COPY_PASS || copy.state == SubCopyType.ELITE_COPY_NEW)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// The player's level is high enough for the chapter.
    /// </summary>
    public bool isOpen
    {
        get { return StaticData.userData.Level >= gzsw; }
    }

    public bool isOpenChk
    {
        get { return challenged && isOpen; }
    }
}
