/*
 * Holds the client's whole game state in static fields and builds it at login from the local
 * dictionary tables and the server's begin-game reply. AsycInitBaseData is the entry point: it
 * runs as a coroutine, counts allLoading down from 25 to 0, and yields a frame between stages. The
 * order of its stages matters. Copies come before equipment, because drop lists read allCopys.
 * Equipment comes before heroes, because worn items are looked up by id. Shops and tasks come
 * before extended props, which index allShops and daily task 7. Several stages also subscribe
 * battle-over and other handlers with DataMessageTool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using Battle;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication.Model;
using NetWork.Layer;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Shared static store: login code fills it, and other UI and battle code reads and changes it
/// between screens.
/// </summary>
public static class StaticData
{
    /// <summary>
    /// Copy-type codes compared with ChapterData.copyType and with the tab type given to
    /// NextChapterNew and CopyIsLast; EverydayCopyType only matches copy-limit rows in InitCopys.
    /// </summary>
    private const int NormalCopyType = 22;
    private const int EliteCopyType = 20;
    private const int EverydayCopyType = 26;
    /// <summary>
    /// Target type given to the generated daily task 7 in InitPlayerTasks and ExtendPropHandle.
    /// </summary>
    private const int LevelTaskTargetType = 3;
    /// <summary>
    /// Upper bound on how many hero ids PreLoadCamp reads back from one saved lineup; any extra
    /// entries in the stored string are ignored.
    /// </summary>
    private const int MaxCampCount = 5;
    /// <summary>
    /// Request code sent by AskTodaySignInfo for the sign-in state query.
    /// </summary>
    private const int AskSignInPlayerInfoCode = 10066;

    /// <summary>
    /// Copied from the begin-game reply at the end of AsycInitBaseData.
    /// </summary>
    public static string urlPath;

    public static UserData userData;

    /// <summary>
    /// Chapter tables, rebuilt empty by each InitCopys call; InitCopys itself adds nothing to them
    /// directly, so they are filled during ChapterData construction. allCopys maps copy id to copy
    /// across all chapters.
    /// </summary>
    public static OrderDictionary<int, ChapterData> allNormalCopys;
    public static OrderDictionary<int, ChapterData> allEliteCopys;
    public static OrderDictionary<int, ChapterData> allTreasureCopys;
    public static OrderDictionary<int, ChapterData> allTeachCopys;
    public static OrderDictionary<int, ChapterData> allBasicCopys;
    public static OrderDictionary<int, CopyData> allCopys;
    public static OrderDictionary<int, ChapterData> allMapDateInfoDic;

    /// <summary>
    /// Sweep count for the battle being settled: CopyBattleEnd adds it to fightTimes (0 counts as
    /// one fight), multiplies it into the power cost when sweeping, and then resets it to 0.
    /// </summary>
    public static int addCount;
    public static int showTenCrusadeFunLevel;
    /// <summary>
    /// Purchase index to price, filled by InitBuyPowerDic and InitBuyPvpCountDic from '|'-separated
    /// config values.
    /// </summary>
    public static Dictionary<int, int> dicBuyPower;
    public static Dictionary<int, int> dicPvpFightCount;

    public static PvpRival aimPvp;

    public static int currSkillPointNum = 0;

    public static List<int> listFiendHeros;

    public static string url;
    public static int nowBuyPvpCount;
    public static GumuData gumuData;
    public static int searchMineralCount;

    public static int crusadePassId = 0;

    public static OrderDictionary<int, UIHero> allHeros;

    public static OrderDictionary<int, UIEquipment> allEquipments;

    public static OrderDictionary<int, UIMail> allMail;

    public static List<int> normalCamp;
    public static List<int> arenaCamp;
    public static List<int> physicsCamp;
    public static List<int> magicCamp;
    public static List<int> girlCamp;
    public static List<int> crusadeCamp;
    public static List<int> stoneHouseCamp;

    public static List<int> allOpenSkillHeros;

    public static List<int> allCanbeEquipedEquipments;

    public static OrderDictionary<int, UISign> allSigns;

    private static Dictionary<string, int> gameConfigSwitch;

    public static int evalution;

    public static int basicCopyTimes;

    public static long basicCopyTime;

    public static long timeRedPointMail;

    public static long timeRedPointRank;

    public static string verifyKey;

    public static ExpeditionInfo currExpeditionInfo;

    public static string achievements = string.Empty;

    /// <summary>
    /// Read-only view of userData.
    /// </summary>
    public static UserData ࢤ
    {
        get { return userData; }
    }

    /// <summary>
    /// Reads and replaces allHeros directly, so a set here is seen by every reader of allHeros.
    /// </summary>
    public static OrderDictionary<int, UIHero> ࢴ
    {
        get { return allHeros; }
        set { allHeros = value; }
    }

    public static ExpeditionInfo ࢯ
    {
        get { return currExpeditionInfo; }
    }

    /// <summary>
    /// These getters return the same list and object instances as the fields they read, not copies.
    /// </summary>
    public static List<CharactorData> bts
    {
        get { return playerBattleHeros; }
    }

    public static LevelData btr
    {
        get { return currLevelData; }
    }

    public static bool bsx
    {
        get { return isOkToSaoDang; }
    }

    public static OrderDictionary<int, UIEquipment> bth
    {
        get { return allEquipments; }
    }

    /// <summary>
    /// Equipment slots waiting to be sent with the next UIHero.TotalEquipsToHero.
    /// </summary>
    public static List<int> ࡶ = new List<int>();

    /// <summary>
    /// -1 when no value is pending; else the player's experience and level after a battle, as the
    /// server reports them, which UserData.AddExp takes over.
    /// </summary>
    public static int ServerExp = -1;
    public static int ServerLevel = -1;

    public static bool IsBattleFailed;

    public static int MineralMaxCount;

    public static int mExp;
    public static int mTotalExp;

    /// <summary>
    /// Visibility flags for the hero and task tab markers.
    /// </summary>
    public static bool isHeroTagVisible;
    public static bool isDailyTaskTagVisible;
    public static bool isNormalTaskTagVisible;

    public static int PreLoadTotal;

    public static bool IsNextMap;

    public static int sweepRubyCost;

    public static List<int> nHeroIDList = new List<int>();

    public static List<int> globleSelectedMineHeros = new List<int>();

    #region Arena
    public static int ArenaRank;
    public static int arenaCanBuyCount;
    public static bool IsOffService;
    public static List<int> defenseHeroIds = new List<int>();

    /// <summary>
    /// The rank a won arena fight brought, the places gained and the ruby reward, kept until the
    /// rank-up window has shown them.
    /// </summary>
    public static int arenaRank;
    public static int rankUpValue;
    public static int rankUpReward;
    #endregion

    #region Battle
    public static List<CharactorData> myRolesQynOver = new List<CharactorData>();
    public static List<CharactorData> myDeadRolesQynOver = new List<CharactorData>();
    public static List<float> selfDmg = new List<float>();
    public static List<float> enemyDmg = new List<float>();
    public static bool isAuto;
    public static bool pAutoUltimate;
    public static int openAutoBattleLv;
    public static long seed;
    public static long randomSeed;

    /// <summary>
    /// The seed the server gave for this battle, sent back with its result.
    /// </summary>
    public static string battleSeed;
    #endregion

    /// <summary>
    /// Resolves a host name with Dns.GetHostEntry and returns its first address as text. Any
    /// exception, including an empty address list, is logged and yields string.Empty, so callers
    /// must treat an empty result as "not resolved".
    /// </summary>
    public static string Domain2Ip(string domain)
    {
        var ip = string.Empty;
        try
        {
            IPHostEntry ipHostEntry = Dns.GetHostEntry(domain);
            IPAddress[] addressList = ipHostEntry.AddressList;
            ip = addressList[0].ToString();
        }
        catch (Exception ex)
        {
            Debug.LogError("IPHostEntry Error! " + ex.Message);
        }
        return ip;
    }

    public static string globalTokenANDROID = "h1and.example";
    public static string globalGateIOS = "http://203.0.113.10/h1webserver/api";
    public static string globalTokenIOS = "h1ios.example";
    public static string globalTokenIPANDROID = "http://203.0.113.11/h1webserver/api";

    /// <summary>
    /// Settings: the game server's URL, and the hosts LoginEnter picks the order-poll URL
    /// (MPREPAYURL) from: a domain, the URL used when it does not resolve, and the URL format the
    /// domain is put into. All point at this machine by default.
    /// </summary>
    public static string checkUrl = "http://127.0.0.1:8080/h1webserver/api";
    public static string ENVOY_PROD_IP = "localhost";
    public static string ENVOY_PROD_HOST = "http://127.0.0.1:8080/h1webserver/api";
    public static string SDK_ENVOY_PROD_IP = "localhost";
    public static string SDK_ENVOY_PROD_HOST = "http://127.0.0.1:8080/h1webserver/api";
    /// <summary>
    /// Format string whose {0} takes the resolved host.
    /// </summary>
    public static string INIT_HOST = "http://{0}:8080/h1webserver/api";
    public static string MPREPAYURL;

    /// <summary>
    /// The client's own settings (LoginLogic.LoadMainScene reads isDistributive).
    /// </summary>
    public static ConfigManager configManager = new ConfigManager();

    #region Copy StaticData

    /// <summary>
    /// Splits globalVersion on dots and parses each part, building a new array on every read; for
    /// example "1.8.1.0.4" gives {1, 8, 1, 0, 4}. A part that is not an integer makes int.Parse
    /// throw.
    /// </summary>
    public static int[] version
    {
        get
        {
            string[] strs = globalVersion.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            int[] nums = new int[strs.Length];
            for (int i = 0; i < strs.Length; i++)
            {
                nums[i] = int.Parse(strs[i]);
            }
            return nums;
        }
    }

    /// <summary>
    /// Format string: the {0} placeholder takes a host before use.
    /// </summary>
    public static string globalGateIP = "http://{0}/h1webserver/api";

    /// <summary>
    /// Replaced at login by the server's autoFightLimit, falling back to 2 when the server sends 0.
    /// </summary>
    public static int allowAutoFightMax = 2;

    public static string globalVersion = "1.8.1.0.4";

    public static int userOnType = 0;

    public static SceneType sceneType = SceneType.UI;

    public static bool isPublishDevelopment = false;

    public static List<CharactorData> playerHeros = new List<CharactorData>();

    public static List<int> playerCurrentHeros = new List<int>();

    public static List<int> playerCurrentHelpHeros = new List<int>();

    /// <summary>
    /// -1 means no equipment or slot is selected.
    /// </summary>
    public static int equipIdToPlayer = -1;
    public static int slot = -1;

    public static UnionData unionData = null;

    public static List<int> waitAskPlayerInfoIds = new List<int>();

    public static bool isOkToSaoDang = false;

    public static bool gotoPvp = false;

    /// <summary>
    /// Set by CopyBattleEnd to the copy just fought, and to 0 or less when the battle had no copy.
    /// </summary>
    public static int saoDangId = -1;

    public static int bossWorship = 0;

    public static bool hasMail = false;

    #endregion

    #region Varibales for Blo Use

    public static int saoDangChapter = 0;

    public static int crusadeChapterId = 0;

    public static int crusadeLevelId = 0;

    public static OrderDictionary<int, ShopData> allShops = new OrderDictionary<int, ShopData>();

    public static List<int> allEquipmentIdForShopBuy = new List<int>();

    public static List<int> allGemIds = new List<int>();

    public static List<int> allSoulstoneIds = new List<int>();

    public static bool needGetOpenMailcount = false;

    public static bool bossIsKilled = false;

    /// <summary>
    /// Both stay -1 until AskTodaySignInfoCallback receives a successful reply.
    /// </summary>
    public static int signedCount = -1;

    public static int signOnType = -1;

    /// <summary>
    /// Describes the battle being fought; CopyBattleEnd reads its copyType, copyId, powerCost and
    /// overStepNum.
    /// </summary>
    public static LevelData currLevelData = new LevelData();

    public static List<CharactorData> playerBattleHeros = new List<CharactorData>();

    /// <summary>
    /// Enemies of the wave being fought.
    /// </summary>
    public static List<CharactorData> enemyHeros = new List<CharactorData>();

    /// <summary>
    /// 点击战斗前该玩家武将血量的比例(1f,0,f),下标对应上阵武将的位置信息0-4
    /// </summary>
    public static List<float> playerCurrHPRate = new List<float>();

    /// <summary>
    /// 对该玩家战斗之前武将血量上的比例(1f,0,f)， 下标对应上阵武将的位置信息0-4
    /// </summary>
    public static List<float> pveEnemyCurrHPRate = new List<float>();

    public static bool sweep10need18 = false;

    public static DropGoodsKit dropKit = new DropGoodsKit();

    /// <summary>
    /// Loading countdown polled during login; AsycInitBaseData sets it from 25 down to 0, and 0
    /// marks the end of initialisation.
    /// </summary>
    public static int allLoading = 26;

    #endregion

    #region PAY
    public static List<RechargeItem> rechargeList = new List<RechargeItem>();
    #endregion

    /// <summary>
    /// Module id to its show and open limits, filled by InitModuleLimited; a later row with the
    /// same MId replaces an earlier one.
    /// </summary>
    public static Dictionary<int, DictModule> modulesLimited = new Dictionary<int, DictModule>();

    public static OrderDictionary<int, UITask> dicDailyTasks = new OrderDictionary<int, UITask>();
    public static OrderDictionary<int, UITask> dicNormalTasks = new OrderDictionary<int, UITask>();

    public static bool finishInit = false;

    public static bool achievementInit = false;

    public static bool everyDayInit = false;

    public static bool forceQuitGame = false;

    public static bool screenShotMode = false;

    #region Initialize

    /// <summary>
    /// Builds all chapters and copies from the dictionary tables and then overlays the player's
    /// progress. Every chapter receives its copies here. Each call subscribes
    /// CopyBattleEnd to BATTLE_OVER again, so calling it twice runs that handler twice per battle.
    /// </summary>
    public static void InitCopys(List<InstPlayerCopy> instPlayerCopys)
    {
        // Every table is replaced rather than cleared, so references taken before this call keep
        // pointing at the old data.
        allNormalCopys = new OrderDictionary<int, ChapterData>();
        allEliteCopys = new OrderDictionary<int, ChapterData>();
        allTreasureCopys = new OrderDictionary<int, ChapterData>();
        allTeachCopys = new OrderDictionary<int, ChapterData>();
        allBasicCopys = new OrderDictionary<int, ChapterData>();//日常
        allCopys = new OrderDictionary<int, CopyData>();
        allMapDateInfoDic = new OrderDictionary<int, ChapterData>();

        List<DictBigCopy> allBigCopys = DictBigCopyBlo.GetAllBigCopys();

        // Each constructed chapter is discarded here, and nothing else in this method adds to the
        // chapter tables, so ChapterData's constructor has to place the chapter in them; the
        // lookups below depend on that.
        foreach (DictBigCopy b in allBigCopys)
        {
            new ChapterData(b);
        }
        List<DictBigCopyLimit> allBigCopyLimit = DictBigCopyLimitBlo.GetAll();
        for (int i = 0; i < allBigCopyLimit.Count; i++)
        {
            var limit = allBigCopyLimit[i];
            // Only rows with no prop, the everyday copy type, and a chapter that exists set a
            // chapter's daily cap. For example, ValNum 3.0 gives maxTimes 3.
            if (limit.PropId == 0 && limit.ClassId == EverydayCopyType && allBasicCopys.ContainsKey(limit.BCId))
            {
                allBasicCopys[limit.BCId].maxTimes = (int)limit.ValNum;
            }
        }

        List<DictCopy> allCopysDict = DictCopyBlo.GetAllCopys();
        foreach (DictCopy c in allCopysDict)
        {
            // Copies whose chapter id has no chapter are skipped, so they appear neither in
            // allCopys nor in any chapter.
            if (allMapDateInfoDic.ContainsKey(c.BCId))
            {
                CopyData copy = new CopyData(c);
                copy.chapter = allMapDateInfoDic[c.BCId];
                allMapDateInfoDic[c.BCId].copys.Add(copy.copyId, copy);
                allCopys.Add(copy.copyId, copy);
            }
        }

        List<DictCopyLimit> allCopyLimits = DictCopyLimitBlo.GetAll();
        for (int i = 0; i < allCopyLimits.Count; i++)
        {
            var limit = allCopyLimits[i];
            if (allCopys.ContainsKey(limit.CId))
            {
                allCopys[limit.CId].limits.Add(limit);
            }
        }

        // Player progress is applied after all limits are attached, and then every state is
        // recomputed; progress for unknown copy ids is ignored.
        foreach (InstPlayerCopy ia in instPlayerCopys)
        {
            if (allCopys.ContainsKey(ia.CId))
            {
                allCopys[ia.CId].Update(ia);
            }
        }

        UpdateCopyData();

        DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, CopyBattleEnd);
    }

    /// <summary>
    /// Recomputes each copy's state from its current data; CopyBattleEnd calls it again after
    /// marking a copy passed, so that dependent copies can change state.
    /// </summary>
    public static void UpdateCopyData()
    {
        foreach (CopyData copy in allCopys)
        {
            copy.UpdateState();
        }
    }

    /// <summary>
    /// Answers whether the chapter after chapterId, in table order, has just been opened. It finds
    /// the chapter, moves to the next one and returns at the first passed copy (false). Otherwise
    /// it returns true only if that chapter holds a NEW copy. An unknown chapter, the last chapter,
    /// or a type other than normal or elite gives false.
    /// </summary>
    public static bool NextChapterNew(int copytype, int chapterId)
    {
        switch (copytype)
        {
            case NormalCopyType:
                if (!allNormalCopys.ContainsKey(chapterId))
                {
                    return false;
                }
                else
                {
                    var b = false;
                    foreach (ChapterData cdata in allNormalCopys)
                    {
                        // b turns true one iteration after the requested chapter, so this block
                        // only ever inspects the chapter that follows it and then returns.
                        if (b)
                        {
                            var c = false;
                            foreach (CopyData copydata in cdata.copys)
                            {
                                if (copydata.state == SubCopyType.NORMAL_COPY_PASS)
                                {
                                    return false;
                                }
                                else if (copydata.state == SubCopyType.NORMAL_COPY_NEW)
                                {
                                    c = true;
                                }
                            }
                            if (c)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (cdata.chapterId == chapterId)
                            b = true;
                    }
                    return false;
                }
            case EliteCopyType:
                if (!allEliteCopys.ContainsKey(chapterId))
                {
                    return false;
                }
                else
                {
                    var b = false;
                    foreach (ChapterData cdata in allEliteCopys)
                    {
                        if (b)
                        {
                            var c = false;
                            foreach (CopyData copydata in cdata.copys)
                            {
                                if (copydata.state == SubCopyType.ELITE_COPY_PASS)
                                {
                                    return false;
                                }
                                else if (copydata.state == SubCopyType.ELITE_COPY_NEW)
                                {
                                    c = true;
                                }
                            }
                            if (c)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        if (cdata.chapterId == chapterId)
                            b = true;
                    }
                    return false;
                }
            default:
                return false;
        }
    }

    /// <summary>
    /// Returns true when copyId is the final entry in its chapter's copy order. The loop keeps only
    /// the comparison for the last element, so a match earlier in the chapter is overwritten.
    /// Unknown copies and other tab types give false.
    /// </summary>
    public static bool CopyIsLast(int tabType, int copyId)
    {
        switch (tabType)
        {
            case NormalCopyType:
            case EliteCopyType:
                if (!allCopys.ContainsKey(copyId))
                {
                    return false;
                }
                else
                {
                    var last = false;
                    foreach (CopyData copy in allCopys[copyId].chapter.copys)
                    {
                        last = copy.copyId == copyId;
                    }

                    if (last)
                    {
                        return true;
                    }
                    return false;
                }
            default:
                return false;
        }
    }

    /// <summary>
    /// 战斗结束处理
    /// </summary>
    private static void CopyBattleEnd(object val)
    {
        // Treasure battles charge five sixths of the level's power cost, truncated, and change no
        // copy data. For example, a cost of 12 takes 10, and a cost of 10 takes 8.
        if (currLevelData.copyType == CopyType.TREASURE)
        {
            userData.CurrentPower -= (int)(currLevelData.powerCost * 5 / 6f);
            return;
        }

        saoDangId = currLevelData.copyId;

        // Battles without a copy id stop after saoDangId is recorded and cost no power here.
        if (currLevelData.copyId <= 0)
        {
            return;
        }

        // The chapter takes its daily count and last time from basicCopyTimes and basicCopyTime,
        // which must be set before BATTLE_OVER is raised.
        allCopys[currLevelData.copyId].chapter.times = basicCopyTimes;
        allCopys[currLevelData.copyId].chapter.lastTime = basicCopyTime;
        allCopys[currLevelData.copyId].fightTimes += addCount == 0 ? 1 : addCount;
        // Keeps the best star count seen, so a weaker retry never lowers it.
        allCopys[currLevelData.copyId].maxStar = Mathf.Max(allCopys[currLevelData.copyId].maxStar, currLevelData.overStepNum);

        // 不可以再挑战//已经打过
        if (allCopys[currLevelData.copyId].chapter.copyType == NormalCopyType)
        {
            allCopys[currLevelData.copyId].state = SubCopyType.NORMAL_COPY_PASS;
            UpdateCopyData();
        }
        else if (allCopys[currLevelData.copyId].chapter.copyType == EliteCopyType)
        {
            allCopys[currLevelData.copyId].state = SubCopyType.ELITE_COPY_PASS;
            UpdateCopyData();
        }

        // A sweep charges the full cost once per sweep, for example 6 power times 10 sweeps for
        // 60. A fought battle charges five sixths, truncated, as in the treasure case.
        if (isOkToSaoDang)
        {
            userData.CurrentPower -= allCopys[currLevelData.copyId].powerCost * addCount;
        }
        else
        {
            userData.CurrentPower -= (int)(allCopys[currLevelData.copyId].powerCost * 5 / 6f);
        }
        addCount = 0;
    }
    #endregion

    #region 玩家数据初始化

    /// <summary>
    /// 初始化买体力
    /// </summary>
    /// <param name="bufferConfig"></param>
    public static void InitBuyPowerDic(InstGameConfig bufferConfig)
    {
        // Each call builds a new table. For example, "10|20|50" maps purchase 0 to 10, 1 to 20 and
        // 2 to 50; empty pieces between bars are dropped, and a non-numeric piece makes int.Parse
        // throw.
        dicBuyPower = new Dictionary<int, int>();
        string[] priceArray = bufferConfig.NameValue.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < priceArray.Length; i++)
        {
            dicBuyPower.Add(i, int.Parse(priceArray[i]));
        }
    }

    /// <summary>
    /// 初始化竞技场购买次数
    /// </summary>
    /// <param name="value"></param>
    public static void InitBuyPvpCountDic(InstGameConfig value)
    {
        // Same format as the power prices: the key is the purchase index and the value is that
        // purchase's price.
        dicPvpFightCount = new Dictionary<int, int>();
        string[] strs = value.NameValue.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < strs.Length; i++)
        {
            dicPvpFightCount.Add(i, int.Parse(strs[i]));
        }
    }

    /// <summary>
    /// 初始化玩家属性
    /// </summary>
    /// <param name="propList"></param>
    public static void ExtendPropHandle(List<InstPlayerExtendsProp> propList)
    {
        // Applies each server counter to the matching state. It relies on userData, allBasicCopys,
        // allShops and dicDailyTasks being built first, which AsycInitBaseData does before calling
        // it.
        for (int i = 0; i < propList.Count; i++)
        {
            InstPlayerExtendsProp prop = propList[i];
            // PropId, Times and Time are plain values: a prop the server leaves out reads as 0.
            DictPropEnum propId = (DictPropEnum)prop.PropId;
            switch (propId)
            {
                case DictPropEnum.BuyMoney:
                    userData.buyMoneyTimes = prop.Times;
                    break;

                case DictPropEnum.Temple:
                case DictPropEnum.Dwarf:
                case DictPropEnum.Halberd:
                case DictPropEnum.Curse:
                case DictPropEnum.FemaleWarlord:
                    // Marks only the first basic chapter whose propId matches and copies in its
                    // daily count and last time; chapters with no match keep their values.
                    foreach (ChapterData c in allBasicCopys)
                    {
                        if (c.propId == (int)propId)
                        {
                            c.hasExtendProp = true;
                            c.times = prop.Times;
                            c.lastTime = prop.Time;
                            break;
                        }

                    }
                    break;

                case DictPropEnum.BuyPower:
                    userData.buyPowerTimes = prop.Times;
                    break;
                case DictPropEnum.RefreshPower:
                    userData.SetLastPowerTime(prop.Time);
                    break;
                case DictPropEnum.BuySkillPointNum:
                    userData.SetBuySkillNum(prop.Times);
                    break;

                case DictPropEnum.BuyArenaTimes:
                    userData.buyArenaTimes = prop.Times;
                    break;

                case DictPropEnum.ShopRe:
                    // Shop ids are fixed keys into allShops; the indexer assumes InitShopdatas has
                    // already loaded those shops.
                    allShops[10].refreshedCount = prop.Times;
                    break;

                case DictPropEnum.YZShopRe:
                    allShops[16].refreshedCount = prop.Times;
                    break;
                case DictPropEnum.PVPShopRe:
                    allShops[17].refreshedCount = prop.Times;
                    break;
                case DictPropEnum.GoblinShopRe:
                    allShops[14].refreshedCount = prop.Times;
                    break;
                case DictPropEnum.BlackMarketRe:
                    allShops[15].refreshedCount = prop.Times;
                    break;
                case DictPropEnum.SearchMineral:
                    searchMineralCount = prop.Times;
                    break;
                case DictPropEnum.YK:
                    // A State of "1" means the month card is active: the remaining days are stored
                    // and daily task 7 is created if it is missing. Any other state sets
                    // monthCardDays to -1.
                    if (prop.State == "1")
                    {
                        userData.monthCardDays = prop.Times;
                        UITask ykTask = UITask.GetPlayerTaskByTaskId(7);
                        if (ykTask == null)
                        {
                            ykTask = new UITask();
                            ykTask.TaskId = 7;
                            ykTask.Title = DictTaskDataBlo.GetTaskTitleById(ykTask.TaskId);
                            ykTask.Desc = DictTaskDataBlo.GetTaskDescById(ykTask.TaskId);
                            ykTask.targetType = LevelTaskTargetType;
                            ykTask.TaskLevel = DictTaskDataBlo.GetTaskLevelLimit(ykTask.TaskId);
                            ykTask.RewardList = DictTaskDataBlo.GetTaskRewardsById(ykTask.TaskId);
                            ykTask.TargetList = DictTaskDataBlo.GetTaskTargetsById(ykTask.TaskId);
                            ykTask.IsDaily = true;

                            dicDailyTasks.Add(7, ykTask);
                        }
                    }
                    else
                    {
                        userData.monthCardDays = -1;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Sends each known config name to its parser and skips null or unknown names. The
    /// name-to-index map is built once, on first use, and kept for later calls.
    /// </summary>
    private static void GameConfigs(List<InstGameConfig> list)
    {
        foreach (var bufferConfig in list)
        {
            var key = bufferConfig.Name;
            if (key == null) continue;

            if (gameConfigSwitch == null)
            {
                gameConfigSwitch = new Dictionary<string, int>(4) { { "BuyPower", 0 }, { "BuySkillPointCost", 1 }, { "BuySkillPointNum", 2 }, { "BuyArenaTimesCost", 3 } };
            }

            int index;
            if (!gameConfigSwitch.TryGetValue(key, out index)) continue;

            switch (index)
            {
                case 0:
                    InitBuyPowerDic(bufferConfig);
                    break;
                case 1:
                    userData.SetBuySkillCost(bufferConfig.NameValue);
                    break;
                case 2:
                    userData.SetBuySkillPointPerNum(bufferConfig.NameValue);
                    break;
                case 3:
                    InitBuyPvpCountDic(bufferConfig);
                    break;
            }
        }
    }

    /// <summary>
    /// Rebuilds the shop table from the dictionary, keyed by Sid, so refresh counts and end times
    /// set earlier are lost and must be applied again afterwards.
    /// </summary>
    private static void InitShopdatas()
    {
        if (allShops == null)
            allShops = new OrderDictionary<int, ShopData>();
        allShops.Clear();
        List<DictShop> allShopsDict = DictShopBlo.GetAllShops();
        foreach (DictShop ds in allShopsDict)
        {
            ShopData data = new ShopData(ds);
            allShops.Add(ds.Sid, data);
        }
    }

    /// <summary>
    /// Parses entries such as "14|3600000;15|7200000" into shop id and a millisecond offset from
    /// ServerTimerTool.serverStartTime. In that example, shop 14 ends one hour after the server
    /// start. Entries without exactly two parts and unknown shop ids are skipped; a non-numeric
    /// part makes Convert throw.
    /// </summary>
    public static void SetExternalShop(string shopids)
    {
        string[] strs=shopids.Split(';');
        foreach(string str in strs){
            string[]idlefttime=str.Split('|');
            if(idlefttime.Length!=2)
                continue;
            int idt=Convert.ToInt32(idlefttime[0]);
            long timet=Convert.ToInt64(idlefttime[1]);
            DateTime tt=ServerTimerTool.serverStartTime.AddMilliseconds(timet);

            if(allShops.Contains(idt))
                allShops[idt].endTime=tt;
        }
    }

    /// <summary>
    /// Builds an unowned UIHero for every dictionary hero, ordered by UIHero.Comparetor; it adds no
    /// player data.
    /// </summary>
    public static void InitHeros()
    {
        List<DictHero> allHerosDict = DictHerosBlo.GetAllHeros();
        Debug.Log("Hero Total Count: " + allHerosDict.Count);
        allHeros = new OrderDictionary<int, UIHero>(UIHero.Comparetor);

        foreach (DictHero h in allHerosDict)
        {
            UIHero hero = new UIHero(h);
            allHeros.Add(hero.HeroId, hero);
        }
    }

    /// <summary>
    /// Rebuilds all goods from the dictionary, then attaches descriptions, compound recipes and
    /// drop sources. It reads allCopys, so InitCopys must run first. Each call subscribes
    /// UIEquipment.AddEquipemnt to BATTLE_OVER again.
    /// </summary>
    public static void InitEquips()
    {
        List<DictGoods> allEquipsDict = DictGoodsBlo.GetAllGoods();
        allEquipments = new OrderDictionary<int, UIEquipment>(UIEquipment.Comparetor);
        foreach (DictGoods e in allEquipsDict)
        {
            UIEquipment equip = new UIEquipment(e);
            allEquipments.Add(equip.ID, equip);
        }

        List<DictGoodsDesc> allDescs = DictGoodsBlo.GetAllGoodsDescs();
        for (int i = 0; i < allDescs.Count; i++)
        {
            DictGoodsDesc dgd = allDescs[i];
            if (allEquipments.ContainsKey(dgd.GoodsId.Value))
            {
                // Every description is kept in descs, and the first non-empty one becomes
                // Description.
                allEquipments[dgd.GoodsId.Value].descs.Add(dgd.GoodsDesc);
                if (string.IsNullOrEmpty(allEquipments[dgd.GoodsId.Value].Description))
                {
                    allEquipments[dgd.GoodsId.Value].Description = dgd.GoodsDesc;
                }
            }
        }

        List<DictGoodsCompoundRule> dgcrs = DictGoodsBlo.GetAllCompoundGoodsNeedGoods();
        for (int i = 0; i < dgcrs.Count; i++)
        {
            DictGoodsCompoundRule dgcr = dgcrs[i];
            if (allEquipments.ContainsKey(dgcr.GoodsId))
            {
                // CompoundId and CompoundCount are parallel lists: the same index gives a required
                // goods id and how many of it are needed.
                allEquipments[dgcr.GoodsId].CompoundId.Add(dgcr.NeedGoodsId);
                allEquipments[dgcr.GoodsId].CompoundCount.Add(dgcr.NeedNum);
            }
        }


        List<int> tloadCopys = new List<int>();
        foreach (CopyData cd in allCopys)
        {
            // Drop sources come only from normal copies with no parent copy and from elite copies;
            // a copy appears at most once per item.
            if ((cd.chapter.copyType == NormalCopyType && cd.parentCopyId <= 0) || cd.chapter.copyType == EliteCopyType)
            {
                tloadCopys.Add(cd.copyId);
            }
        }
        List<DictCopyDrop> cdrops = DictGoodsBlo.getAllCopyDrops(tloadCopys);
        for (int i = 0; i < cdrops.Count; i++)
        {
            DictCopyDrop cdrop = cdrops[i];
            if (allEquipments.ContainsKey(cdrop.GoodsId) && !allEquipments[cdrop.GoodsId].dropCopyIds.Contains(cdrop.Cid))
            {
                allEquipments[cdrop.GoodsId].dropCopyIds.Add(cdrop.Cid);
            }
        } 

        allEquipments.Sort();
        DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, UIEquipment.AddEquipemnt);
    }

    /// <summary>
    /// Adds each amount to the owned count and clamps the result to 0..CountMax. For example, 95
    /// plus 10 with a CountMax of 99 gives 99, and a negative amount can lower the count but not
    /// below 0. Every key must already exist in allEquipments. After sorting, it posts
    /// ADD_EQUIPMENT with 0 for equipment and fragments and with 1 for soul stones, at most once
    /// each.
    /// </summary>
    public static void AddEquipment(Dictionary<int, int> addEquipments)
    {
        bool bh = false;
        bool bs = false;
        foreach (var equip in addEquipments)
        {
            Debug.Log("ITEM ID:" + equip.Key + " ITEM NUM:" + equip.Value);
            allEquipments[equip.Key].count += equip.Value;
            allEquipments[equip.Key].count = Mathf.Clamp(allEquipments[equip.Key].count, 0, allEquipments[equip.Key].CountMax);
            allEquipments[equip.Key].GenerateTime = Utils.Time.GetTime();

            if (allEquipments[equip.Key].type == EquipmentType.EQUIP_FRAGMEN
                || allEquipments[equip.Key].type == EquipmentType.ROULEAU_FRAGMEN
                || allEquipments[equip.Key].type == EquipmentType.EQUIPMENT
                || allEquipments[equip.Key].type == EquipmentType.EQUIP_FRAGMEN)
            {
                bh = true;
            }
            if(allEquipments[equip.Key].type==EquipmentType.SOUL_STONE)
            {
                bs = true;
            }

        }
        allEquipments.Sort();
        if (bh) DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 0);
        if (bs) DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 1);
    }

    /// <summary>
    /// Rebuilds the goods table and then overlays the player's holdings; ids not in the dictionary
    /// are logged and skipped.
    /// </summary>
    public static void InitEquips(List<InstPlayerGoods> playerEquipments)
    {
        InitEquips();
        foreach (InstPlayerGoods playerEquip in playerEquipments)
        {
            if (allEquipments.ContainsKey(playerEquip.GoodsId))
            {
                allEquipments[playerEquip.GoodsId].InitByGoods(playerEquip);
            }
            else
            {
                Debug.LogError(string.Empty + playerEquip.GoodsId + "doesn't in the dictionary");
            }

        }
    }

    /// <summary>
    /// Replaces the mailbox with one keyed by PMId and subscribes UIMail.AskMail to ASK_MAIL on
    /// every call.
    /// </summary>
    public static void InitMail(List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> instMails)
    {
        allMail = new OrderDictionary<int, UIMail>();
        foreach (Com.Cyvenex.H1.DbModel.InstPlayerMailbox instMail in instMails)
        {
            UIMail mail = new UIMail(instMail);
            allMail.Add((int)instMail.PMId, mail);
        }

        DataMessageTool.AddHandler(DataMessage.ASK_MAIL, UIMail.AskMail);
    }

    /// <summary>
    /// Attachments whose mail is not in allMail are dropped.
    /// </summary>
    public static void InitMailAnnex(List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> annexs)
    {
        foreach (Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory annex in annexs)
        {
            UIAnnex ua = new UIAnnex(annex);
            if (allMail.ContainsKey((int)annex.PMId))
            {
                allMail[(int)annex.PMId].annexList.Add(ua);
            }
        }
    }



    /// <summary>
    /// Overload for network-model mail; unlike the database-model overload, it subscribes no
    /// handler.
    /// </summary>
    public static void InitMail(List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> instMails)
    {
        allMail = new OrderDictionary<int, UIMail>();
        foreach (Com.Cyvenex.H1.Communication.InstPlayerMailbox instMail in instMails)
        {
            UIMail mail = new UIMail(instMail);
            allMail.Add((int)instMail.PMId, mail);
        }
    }

    public static void InitMailAnnex(List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> annexs)
    {
        foreach (Com.Cyvenex.H1.Communication.InstPlayerMailAccessory annex in annexs)
        {
            UIAnnex ua = new UIAnnex(annex);
            if(allMail[(int)annex.PMId] != null)
            {
                allMail[(int)annex.PMId].annexList.Add(ua);
            }
        }
    }

    /// <summary>
    /// Each lineup is stored in PlayerPrefs under the login key plus a fixed suffix, so every
    /// account keeps its own lineups. The suffixes must match those in SaveCamp exactly.
    /// </summary>
    public static void LoadCamp()
    {
        PreLoadCamp("normalCamp", out normalCamp);
        PreLoadCamp("magicCamp", out magicCamp);
        PreLoadCamp("physicsCamp", out physicsCamp);
        PreLoadCamp("girlCamp", out girlCamp);
        PreLoadCamp("pvpCamp", out arenaCamp);
        PreLoadCamp("crasudeCamp", out crusadeCamp);
        PreLoadCamp("stoneHouseCamp", out stoneHouseCamp);
    }

    /// <summary>
    /// Reads a value such as "3:7:12:" as {3, 7, 12}; the trailing colon produces an empty piece
    /// that is dropped. A missing key gives an empty list, and at most MaxCampCount ids are kept.
    /// </summary>
    private static void PreLoadCamp(string key, out List<int> list)
    {
        var campKey = NetManager.instance.loginKey + key;
        var camps = PlayerPrefs.GetString(campKey, string.Empty);
        list = new List<int>();
        if (string.IsNullOrEmpty(camps))
        {
            list.Clear();
        }
        else
        {
            string[] strs = camps.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            list.Clear();
            for (int i = 0; i < MaxCampCount && i < strs.Length; i++)
            {
                list.Add(int.Parse(strs[i]));
            }
        }
    }

    public static void SaveCamp()
    {
        PreSaveCamp("normalCamp", normalCamp);
        PreSaveCamp("magicCamp", magicCamp);
        PreSaveCamp("physicsCamp", physicsCamp);
        PreSaveCamp("girlCamp", girlCamp);
        PreSaveCamp("pvpCamp", arenaCamp);
        PreSaveCamp("crasudeCamp", crusadeCamp);
        PreSaveCamp("stoneHouseCamp", stoneHouseCamp);
    }

    /// <summary>
    /// A null or empty lineup returns early, so the previously saved value stays in PlayerPrefs.
    /// Ids are written with a trailing colon, which PreLoadCamp drops when it splits.
    /// </summary>
    private static void PreSaveCamp(string key, List<int> list)
    {
        if (list == null || list.Count <= 0) return;
        var campKey = NetManager.instance.loginKey + key;
        var campValues = string.Empty;
        foreach (var i in list) campValues += (i + ":");
        PlayerPrefs.SetString(campKey, campValues);
    }

    /// <summary>
    /// Keys rewards by day number and then asks the server for today's sign-in state.
    /// </summary>
    private static void InitSign(List<DictSignInReward> signing)
    {
        allSigns = new OrderDictionary<int, UISign>();
        foreach (DictSignInReward uis in signing)
        {
            allSigns.Add(uis.DayNum, new UISign(uis));
        }

        AskTodaySignInfo();
    }

    public static void AskTodaySignInfo()
    {
        Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo cs = new Com.Cyvenex.H1.Communication.CSAskSignInPlayerInfo();
        // The reply arrives later in AskTodaySignInfoCallback, so signedCount can still be -1
        // right after login.
        NetManager.instance.SendHttp(AskSignInPlayerInfoCode, cs, AskTodaySignInfoCallback, true);
    }

    public static void AskTodaySignInfoCallback(Packet packet, bool scFlag)
    {
        // A failed reply changes nothing. On success the count comes from the State text, which
        // int.Parse must be able to read.
        if (scFlag)
        {
            Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo sc = (Com.Cyvenex.H1.Communication.SCAskSignInPlayerInfo)packet.Pro;
            signedCount = int.Parse(sc.info.State);
            signOnType = sc.info.Times;
        }
    }

    /// <summary>
    /// 预加载玩家武将成长等数据(抽成方法是实在太乱了!!对不起)
    /// </summary>
    /// <param name="herosbaseinfo"></param>
    public static void PrepairPlayerHeros(List<ExpeditionHeroInfo> herosbaseinfo)
    {
        playerBattleHeros.Clear();
        for (int i = 0; i < herosbaseinfo.Count; i++)
        {
            // Attributes are refreshed before copying, so the battle copy reflects the hero's
            // current gear and level.
            herosbaseinfo[i].dictHero.RefreshHeroAttribute();
            CharactorData hero = new CharactorData(herosbaseinfo[i].dictHero);
            // HP and energy are percentages of the maximum, truncated. For example, maxHp 2000 at
            // 35 gives 700.
            hero.hp = (int)(hero.maxHp * herosbaseinfo[i].bloodLNum / 100f);
            hero.energy = (int)(hero.maxEnergy * herosbaseinfo[i].LForce / 100f);
            playerBattleHeros.Add(hero);
        }
    }

    /// <summary>
    /// 预加载玩家武将成长等数据(抽成方法是实在太乱了!!对不起)
    /// </summary>
    /// <param name="herosbaseinfo"></param>
    public static void PrepairPlayerHeros(List<MineralAttackHero> herosbaseinfo)
    {
        playerBattleHeros.Clear();
        for (int i = 0; i < herosbaseinfo.Count; i++)
        {
            // hp and mp are percentages, scaled by 0.01. For example, maxEnergy 100 with mp 50
            // gives 50.
            UIHero heroinfo = UIHero.GetHeroById(herosbaseinfo[i].heroId);
            heroinfo.RefreshHeroAttribute();
            CharactorData hero = new CharactorData(heroinfo);
            hero.hp = (int)(hero.maxHp * herosbaseinfo[i].hp * 0.01f);
            hero.energy = (int)(hero.maxEnergy * herosbaseinfo[i].mp * 0.01f);
            playerBattleHeros.Add(hero);
        }
    }

    /// <summary>
    /// 预加载玩家武将成长等数据(抽成方法是实在太乱了!!对不起)
    /// </summary>
    /// <param name="herosbaseinfo"></param>
    public static void PrepairPlayerHeros(List<int> herosbaseinfo)
    {
        // Heroes from ids keep whatever HP and energy CharactorData's constructor gives them.
        playerBattleHeros.Clear();
        for (int i = 0; i < herosbaseinfo.Count; i++)
        {
            UIHero heroinfo = UIHero.GetHeroById(herosbaseinfo[i]);
            heroinfo.RefreshHeroAttribute();
            CharactorData hero = new CharactorData(heroinfo);
            playerBattleHeros.Add(hero);
        }
    }

    public static IEnumerator AsycInitBaseData(Com.Cyvenex.H1.Communication.SCBeginGame data)
    {
        // Server time is corrected first, so later time conversions, such as the shop end times,
        // use the corrected clock.
        ServerTimerTool.CorrectTime(data.serverTime);

        allLoading = 25; yield return null;

        // a marks the start of each stage, and each Debug.Log reports that stage's time in
        // milliseconds.
        DateTime a = DateTime.Now;


        InitModuleLimited();
        InstPlayer p = ProtoToModel.toInstPlayer(data.playerBaseInfo);
        InstPlayerEconomy playerEconomy = ProtoToModel.toInstPlayerEconomy(data.playerEconomy);
        Debug.Log("InitModuleLimited: " + (DateTime.Now - a).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        a = DateTime.Now;

        allLoading = 23;

        BattleDataTool.InitBattleSkillData();

        allLoading = 22; yield return null;

        // userData must exist before the handlers, the union setup, GameConfigs and
        // ExtendPropHandle use it.
        userData = new UserData();
        userData.SetData(p);
        userData.SetData(playerEconomy);
        Debug.Log("userData.SetData: " + (DateTime.Now - a).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        a = DateTime.Now;

        DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, UserData.OnBattleOverHandler);

        allLoading = 20; yield return null;

        List<InstPlayerCopy> playerCopys = ProtoToModel.toInstPlayerCopys(data.playerCopys);
        Debug.Log(playerCopys.Count);

        // Copies must be built before InitEquips, whose drop lists walk allCopys.
        StaticData.InitCopys(playerCopys);
        showTenCrusadeFunLevel = DictVIPDataBlo.GetSweepTenthFunOpenVIPLevel();
        Debug.Log("InitCopys: " + (DateTime.Now - a).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        a = DateTime.Now;

        allLoading = 16; yield return null;

        List<InstPlayerGoods> playerEquipments = ProtoToModel.toInstPlayerGoodss(data.playerGoods);
        StaticData.InitEquips(playerEquipments);
        Debug.Log("InitEquips: " + (DateTime.Now - a).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        a = DateTime.Now;

        allLoading = 12; yield return null;

        List<InstPlayerHero> playerHeros = ProtoToModel.toInstPlayerHeros(data.playerHeros);
        List<InstHeroSkill> heroSkills = ProtoToModel.toInstHeroSkills(data.heroSkills);
        List<InstHeroEquip> heroEquips = ProtoToModel.toInstHeroEquips(data.heroEquip);
        // Runs after InitEquips, because hero equipment slots look goods up with
        // UIEquipment.GetEquipById.
        StaticData.InitInstHeroData(playerHeros, heroEquips, heroSkills);

        Debug.Log("InitInstHeroData: " + (DateTime.Now - a).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        a = DateTime.Now;

        allLoading = 8; yield return null;

        List<Com.Cyvenex.H1.DbModel.InstPlayerMailbox> instMailboxs = ProtoToModel.toInstPlayerMailboxs(data.playerMailboxs);
        List<Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory> instMailAccessorys = ProtoToModel.toInstPlayerMailAccessorys(data.playerMailAccessorys);

        allLoading = 7; yield return null;

        StaticData.InitMail(instMailboxs);
        StaticData.InitMailAnnex(instMailAccessorys);

        allLoading = 6; yield return null;

        // Shops are rebuilt before the special shop times and before ExtendPropHandle writes
        // refresh counts into them.
        InitShopdatas();
        SetExternalShop(data.specialShopStr);
        Debug.Log("InitShopdatas: " + (DateTime.Now - a).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        a = DateTime.Now;

        allLoading = 5; yield return null;

        List<DictSignInReward> playerSigns = ProtoToModel.toDictSignInRewards(data.rewardItem);
        InitSign(playerSigns);

        allLoading = 4; yield return null;

        List<InstPlayerTask> playerTasks = ProtoToModel.toInstPlayerTasks(data.playerTask);
        // Tasks are loaded before ExtendPropHandle, which may look up daily task 7.
        InitPlayerTasks(playerTasks);

        DataMessageTool.AddHandler(DataMessage.ASK_MISSION_STATUS, UITask.AskTaskList);
        Debug.Log("InitPlayerTasks: " + (DateTime.Now - a).TotalMilliseconds);
        SqliteGate.GetDao().DebugCount();

        a = DateTime.Now;

        allLoading = 3; yield return null;

        List<InstGameConfig> gamesConfigs = ProtoToModel.toInstGameConfigs(data.instGameConfigs);
        GameConfigs(gamesConfigs);

        StaticData.InitRechargeData(data.chargeList);


        DataMessageTool.AddHandler(DataMessage.PVP_END, PvpResult.OnPvpOverHandler);
        allLoading = 2; yield return null;

        unionData = new UnionData();
        unionData.WorshipMaxCount = DictVIPDataBlo.GetWorShipMaxTimes(userData.VipLevel);
        unionData.WorshipVipLimit = DictVIPDataBlo.GetRubyWorShipFunOpenVIPLevel();
        // A union id greater than 0 means the player belongs to a union.
        if (data.union.unionId > 0)
        {
            unionData.InMyUnion = true;
            unionData.MyUnion.UnionId = data.union.unionId;
            unionData.MyUnion.UnionName = data.union.unionName;
        }
        else
        {
            unionData.InMyUnion = false;
        }
        List<InstPlayerExtendsProp> propList = ProtoToModel.toInstPlayerExtendsProps(data.playerExtendsProps);
        ExtendPropHandle(propList);
        allLoading = 1; yield return null;

        InstPlayerUserGuide guide = ProtoToModel.toInstPlayerUserGuide(data.guide);
        userData.UserGuide = new UIUserGuide(guide.ActionId, guide.ActionFlag, guide.LevelId, guide.LevelFlag);

        DataMessageTool.AddHandler(DataMessage.TAG_CHANGE, PopupMenu.OnTagChangeHandler);
        DataMessageTool.AddHandler(DataMessage.VIP_LEVLE_CHANGE, UserData.OnVIPLevelChange);

        urlPath = data.urlPath;
        Debug.Log("Finish: " + (DateTime.Now - a).TotalMilliseconds);

        if (data.autoFightLimit == 0)
        {
            allowAutoFightMax = 2;
        }
        else
        {
            allowAutoFightMax = data.autoFightLimit;
        }

        SqliteGate.GetDao().DebugCount();

        CacheManager.Clear();

        allLoading = 0; yield return null;

    }


    /// <summary>
    /// Replaces the recharge list with one item for each server entry, in the order received.
    /// </summary>
    public static void InitRechargeData(List<Com.Cyvenex.H1.Communication.ReChargeList> dataList)
    {
        rechargeList.Clear();
        foreach (Com.Cyvenex.H1.Communication.ReChargeList recharge in dataList)
        {
            RechargeItem rechargeitem = new RechargeItem(recharge);
            rechargeList.Add(rechargeitem);
        }
    }

    public static void InitModuleLimited()
    {
        modulesLimited.Clear();
        IList<DictModule> list = DictModuleBlo.GetModuleLimitedBlo();
        foreach (DictModule limited in list)
        {
            modulesLimited[limited.MId] = limited;
        }
    }

    /// <summary>
    /// Shows a module only if it is listed and both its player-level and VIP-level limits are set
    /// and met. For example, ShowPLId 10 and ShowVLId 0 at level 12, VIP 0 gives true. If either
    /// limit is null, the result is false.
    /// </summary>
    public static bool isModuleShow(DictModuleEnum module)
    {
        if (!modulesLimited.ContainsKey((int)module))
        {
            return false;
        }
        int? showLevel = modulesLimited[(int)module].ShowPLId;
        if (showLevel.HasValue && userData.Level >= showLevel.Value)
        {
            int? showVipLevel = modulesLimited[(int)module].ShowVLId;
            if (showVipLevel.HasValue && userData.VipLevel >= showVipLevel.Value)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Same rule as isModuleShow, using the open limits. The module is read with the indexer, with
    /// no ContainsKey check.
    /// </summary>
    public static bool isModuleOpen(DictModuleEnum moddd)
    {
        int? openLevel = modulesLimited[(int)moddd].OpenPLId;
        if (openLevel.HasValue && userData.Level >= openLevel.Value)
        {
            int? openVipLevel = modulesLimited[(int)moddd].OpenVLId;
            if (openVipLevel.HasValue && userData.VipLevel >= openVipLevel.Value)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Splits the tasks into daily and normal by IsDaily, then makes sure daily task 7 exists,
    /// built from the dictionary tables when the server did not send it.
    /// </summary>
    public static void InitPlayerTasks(List<InstPlayerTask> playerTasks)
    {
        dicDailyTasks.Clear();
        dicNormalTasks.Clear();

        foreach (InstPlayerTask task in playerTasks)
        {
            UITask uitask = new UITask(task);
            if (uitask.IsDaily)
            {
                dicDailyTasks.Add(uitask.TaskId, uitask);
            }
            else
            {
                dicNormalTasks.Add(uitask.TaskId, uitask);
            }
        }

        if (!dicDailyTasks.ContainsKey(7))
        {
            UITask ykTask = new UITask();
            ykTask.TaskId = 7;
            ykTask.Title = DictTaskDataBlo.GetTaskTitleById(ykTask.TaskId);
            ykTask.Desc = DictTaskDataBlo.GetTaskDescById(ykTask.TaskId);
            ykTask.targetType = LevelTaskTargetType;
            ykTask.TaskLevel = DictTaskDataBlo.GetTaskLevelLimit(ykTask.TaskId);
            ykTask.RewardList = DictTaskDataBlo.GetTaskRewardsById(ykTask.TaskId);
            ykTask.TargetList = DictTaskDataBlo.GetTaskTargetsById(ykTask.TaskId);
            ykTask.IsDaily = true;

            dicDailyTasks.Add(7, ykTask);
        }


        Debug.Log("Receive Task Info. DailyTask Count:" + dicDailyTasks.Size + " NormalTask Count:" + dicNormalTasks.Size);
    }

    /// <summary>
    /// Rebuilds every hero from the dictionary and then applies the player's levels, quality,
    /// stars, worn equipment and learned skills. The dictionary queries take comma-joined id lists.
    /// Finally, it refreshes attributes for owned heroes and registers hero handlers, again on each
    /// call.
    /// </summary>
    public static void InitInstHeroData(List<InstPlayerHero> instHeros, List<InstHeroEquip> heroEquips, List<InstHeroSkill> heroSkills)
    {
        List<DictHero> allHerosDict = DictHerosBlo.GetAllHeros();
        Debug.Log("Hero Total Count: " + allHerosDict.Count);
        allHeros = new OrderDictionary<int, UIHero>(UIHero.Comparetor);

        List<DictStar> stars = DictStarDataBlo.GetDictStarAll();
        List<DictHeroQuality> Qualitys = DictHeroQualityBlo.GetAll();
        List<DictHeroQualityEquip> allHeroQualityEquip = DictHeroQualityBlo.GetAllHeroQualityEquip();

        //传进来的是玩家所拥有的英雄实例表
        string heroIds = string.Empty;
        // Builds a list such as "3,7,12"; with no owned heroes it passes an empty string to the
        // queries.
        for (int i = 0; i < instHeros.Count; i++)
        {
            if (i > 0) heroIds += ",";
            heroIds += "" + instHeros[i].HeroId;
        }
        List<DictHeroSkill> heroSkillsDict = DictHeroSkillBlo.GetAll(heroIds);
        List<DictEquipQualityLevel> allEquipQualityLevel = DictEquipEnchantData.GetAllEquipQualityLevel();

        string equipIds = string.Empty;
        for (int i = 0; i < heroEquips.Count; i++)
        {
            if (i > 0) equipIds += ",";
            equipIds += "" + heroEquips[i].GoodsId;
        }
        List<DictGoodsProp> gdProps = DictGoodsBlo.GetAllGoodsProps(equipIds);

        string skillIds = string.Empty;
        for (int i = 0; i < heroSkillsDict.Count; i++)
        {
            if (i > 0) skillIds += ",";
            skillIds += "" + heroSkillsDict[i].HSId;
        }
        List<DictHeroSkillLevel> allSkillLevel = DictHeroSkillLevelBlo.GetAll(skillIds);

        foreach (DictHero h in allHerosDict)
        {
            UIHero hero = new UIHero(h, stars, Qualitys);
            allHeros.Add(hero.HeroId, hero);
        }
        IList<DictLevel> heroLevels = DictHeroLevelDataBlo.GetAllHeroLevel();

        //玩家拥有的英雄
        foreach (InstPlayerHero playerHero in instHeros)
        {
            if (allHeros.ContainsKey(playerHero.HeroId))
            {
                UIHero hero = allHeros[playerHero.HeroId];
                int lsLevelUp = 0;
                // Level, quality and star ids are resolved to their numeric values by a linear
                // search; an id with no row gives 0.
                foreach (DictLevel cul in heroLevels)
                {
                    if (cul.LevelId == playerHero.LevelId)
                    {
                        lsLevelUp = cul.LevelNum;
                        break;
                    }
                }
                hero.Level = lsLevelUp;

                int levelQuality = 0;
                foreach (DictHeroQuality dhq in Qualitys)
                {
                    if (dhq.HQId == playerHero.HQId)
                    {
                        levelQuality = dhq.HQLevel;
                        break;
                    }
                }
                hero.Quality = levelQuality;

                int lsStar = 0;
                foreach (DictStar s in stars)
                {
                    if (s.StarId == playerHero.StartId)
                    {
                        lsStar = s.StarLevel;
                        break;
                    }
                }
                hero.Star = lsStar;
                hero.Exp = playerHero.CurrentExp;
                hero.IsOwned = true;
                hero.hqid = playerHero.HQId;
                hero.levelId = playerHero.LevelId;
                hero.starId = playerHero.StartId;

                hero.lockState = playerHero.LockState;

                // evolveShardCost is the StarExp of the next star level, or 0 at the top star;
                // currStarExp is the StarExp of the current star.
                int lsMAXStar = 0;
                foreach (DictStar s in stars)
                {
                    if (s.StarLevel == hero.Star + 1)
                    {
                        lsMAXStar = s.StarExp;
                        break;
                    }
                }
                hero.evolveShardCost = lsMAXStar;
                int lsCurrStarExp = 0;
                foreach (DictStar s in stars)
                {
                    if (s.StarLevel == hero.Star)
                    {
                        lsCurrStarExp = s.StarExp;
                        break;
                    }
                }
                hero.currStarExp = lsCurrStarExp;
                int lsMaxLVCanUp = 0;
                foreach (DictLevel p in heroLevels)
                {
                    if (p.LevelNum == hero.Level)
                    {
                        lsMaxLVCanUp = p.NeedPlayerLevel;
                        break;
                    }
                }
                hero.maxLevelCanUp = lsMaxLVCanUp;
                // Slots are filled from the quality-equipment table for the hero's current
                // quality, keyed by EquipLocation.
                foreach (DictHeroQualityEquip dhqe in allHeroQualityEquip)
                {

                    if (dhqe.HeroId == playerHero.HeroId && dhqe.HQId == playerHero.HQId)
                    {
                        UIEquipment e = UIEquipment.GetEquipById(dhqe.GoodsId);
                        hero.equipments[dhqe.EquipLocation] = new UIHeroEquipment(e, playerHero.HeroId, dhqe.EquipLocation);
                    }
                }

                foreach (DictHeroSkill dhs in heroSkillsDict)
                {
                    if (dhs.HeroId == playerHero.HeroId)
                    {
                        hero.skills[dhs.SkillSeq] = new UIHeroSkill(dhs);
                    }
                }
            }
        }

        foreach (InstHeroEquip equip in heroEquips)
        {
            if (allHeros.ContainsKey(equip.HeroId))
            {
                UIHero hero = allHeros[equip.HeroId];
                // Worn items fill slots created in the owned-hero loop above, so the item's
                // location must match a slot for that hero's quality.
                hero.equipments[equip.EquipLocation].hid = equip.Id;
                hero.equipments[equip.EquipLocation].heroId = equip.HeroId;
                hero.equipments[equip.EquipLocation].playerId = equip.PId;
                hero.equipments[equip.EquipLocation].enchantLevel = equip.CurrentLevel;
                hero.equipments[equip.EquipLocation].equipType = equip.EquipLocation;

                int lsStrthenLevel = 0;
                foreach (DictEquipQualityLevel dweq in allEquipQualityLevel)
                {
                    if (dweq.GQId == (int)UIEquipment.GetEquipById(equip.GoodsId).quality)
                    {
                        lsStrthenLevel++;
                    }
                }
                // The maximum enchant level is the number of quality-level rows for the item's
                // quality, minus one. For example, 11 rows give 10; no rows give 0.
                hero.equipments[equip.EquipLocation].enchantMaxLevel = lsStrthenLevel != 0 ? lsStrthenLevel - 1 : 0;

                int lsMAXStrthenLevel = 0;
                foreach (DictEquipQualityLevel dweq in allEquipQualityLevel)
                {
                    if (dweq.GQId == (int)UIEquipment.GetEquipById(equip.GoodsId).quality && dweq.LevelNum == equip.CurrentLevel)
                    {
                        lsMAXStrthenLevel = dweq.ExpNum;
                        break;
                    }
                }
                // enchantMaxExp is the ExpNum of the row matching the item's current level, or 0
                // if no row matches.
                hero.equipments[equip.EquipLocation].enchantMaxExp = lsMAXStrthenLevel;

                foreach (DictGoodsProp prop in gdProps)
                {
                    if (prop.GoodsId == equip.GoodsId)
                    {
                        hero.equipments[equip.EquipLocation].basePropInfo[prop.PropId] = (float)prop.ValNum;
                        hero.equipments[equip.EquipLocation].equipProp[prop.PropId] = (float)prop.LevelProp;

                        if (hero.equipments[equip.EquipLocation].enchantLevel > 0)
                        {
                            // The strengthen bonus is the per-level value times the level. Example:
                            // 5 a level at level 3 gives 15.
                            hero.equipments[equip.EquipLocation].propDetail[prop.PropId] = (float)prop.LevelProp * hero.equipments[equip.EquipLocation].enchantLevel;
                        }
                    }
                }
                hero.equipments[equip.EquipLocation].equipmentState = EquipmentState.HAD_DRESS;
            }
        }

        // Only skills with SCId 12 have their buffs and buff factors loaded.
        string buffSkillIds = string.Empty;
        foreach (DictHeroSkill iks in heroSkillsDict)
        {
            if (iks.SCId == 12)
            {
                if (!string.IsNullOrEmpty(buffSkillIds)) buffSkillIds += ",";
                buffSkillIds += iks.HSId;
            }
        }
        IList<DictHeroSkillBuff> dhsb = DictHeroSkillBuffBlo.GetAll(buffSkillIds);
        string tmpss = string.Empty;
        foreach (DictHeroSkillBuff tt in dhsb)
        {
            if (!string.IsNullOrEmpty(tmpss)) tmpss += ",";
            tmpss += tt.HSBId;
        }
        List<DictHeroSkillBuffFactor> dhsbfList = DictHeroSkillBuffFactorBlo.GetAll(tmpss);

        foreach (InstHeroSkill iks in heroSkills)
        {
            if (allHeros.ContainsKey((int)iks.HeroId.Value))
            {
                UIHero lsHero = allHeros[(int)iks.HeroId.Value];
                foreach (UIHeroSkill lss in lsHero.skills)
                {
                    if (lss.skillId == iks.HSId)
                    {
                        lss.isLearned = true;
                        lss.currentLevel = iks.HSLevel;
                        lss.internalId = iks.Id;
                        foreach (DictHeroSkillLevel dsl in allSkillLevel)
                        {
                            if (lss.skillId == dsl.HSId && lss.currentLevel == dsl.Level)
                            {
                                lss.effectValue = dsl.EffectValue;
                                lss.gold = dsl.CostGold;
                                lss.growValue = dsl.GrowValue;
                                break;
                            }
                        }

                        if (lss.skillClassId == SkillClassId.BEFORE_BATTLE_SKILL)
                        {
                            foreach (DictHeroSkillBuff buff in dhsb)
                            {
                                if (buff.HSId == lss.skillId)
                                {
                                    foreach (DictHeroSkillBuffFactor factor in dhsbfList)
                                    {
                                        if (factor.HSBId == buff.HSBId)
                                        {
                                            int propId = (int)UIHeroSkill.GetPropIdFromBFId((DictBuffFactorEnum)factor.BFId);
                                            // The buff value grows linearly with skill level. For
                                            // example, default 5, level 3 and growth 2 give 11.
                                            // Factors that map to prop id 0 are skipped, and a
                                            // repeated prop keeps the last value.
                                            float factorValue = (float)(factor.DefaultBFNum + lss.currentLevel * factor.GrowUpNum);
                                            if (propId != 0)
                                            {
                                                if (lss.skillBuffValues.ContainsKey(propId))
                                                {
                                                    lss.skillBuffValues[propId] = factorValue;
                                                }
                                                else
                                                {
                                                    lss.skillBuffValues.Add(propId, factorValue);
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }

                    }
                }
            }
        }

        List<DictHeroQualityProp> qlityProps = DictHeroQualityBlo.GetAllDictHeroQualityProp(heroIds);
        List<DictHeroStar> starProps = DictHeroStarBlo.GetAll(heroIds);
        List<DictHeroStarLevelFightPower> starPowers = DictFightPowerBlo.GetAllHeroStarLevelFightPower();
        List<DictHeroQualityFightPower> qualityPowers = DictFightPowerBlo.GetAllHeroQualityFightPower(heroIds);
        List<DictEquipLevelFightPower> equipLevelPowers = DictFightPowerBlo.GetAllDictEquipLevelFightPower();

        // Owned heroes are refreshed only after skills and equipment are all applied, since their
        // attributes are computed from both.
        foreach (UIHero hero in UIHero.GetAllHeroData())
        {
            if (hero.IsOwned)
            {
                hero.RefreshHeroAttribute(qlityProps, starProps, starPowers, qualityPowers, equipLevelPowers, heroSkillsDict);
                hero.RefreshEqupmentsState();
            }
        }

        DataMessageTool.AddHandler(DataMessage.ADD_EQUIPMENT, UIHero.OnEquipChangeHandler);
        DataMessageTool.AddHandler(DataMessage.PRELOAD, PreLoadManager.PreLoadAllHeroListItems);
        DataMessageTool.AddHandler(DataMessage.PRELOAD, PreLoadManager.OnPreLoadEquipmentHandler);
        DataMessageTool.AddHandler(DataMessage.HERO_ATTRIBUTE_CHANGE, UIHero.OnHeroChangeHandler);
        DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, UIHero.OnBattleOverHandler);
    }



    #endregion

}
