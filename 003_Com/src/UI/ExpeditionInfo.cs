/*
 * Holds the client-side state of the expedition mode: each own hero's remaining blood and force,
 * the copies with their enemy line-ups, the current copy number and the attempts left.
 * AskExpeditionInfo sends a request whose callback converts the reply to model objects, creates
 * StaticData.currExpeditionInfo on first use, fills it through SetData and opens YuanZhengPage.
 * SetData builds one ExpeditionCopyInfo per copy, and each copy turns its enemy HeroInfo records
 * into fully computed ExpeditionEnemyHeroInfo objects. During play, StandbyHeros holds the chosen
 * hero ids. BeginBattle sends them with their stored blood and force, and PassCopy, NoPassCopy,
 * OpenTreasure and ResetData update the local state after each step. The other static methods each
 * send one HTTP request and leave the reply to the caller's handler.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DictEnum;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication.Model;
using DictHero = Com.Cyvenex.H1.DbModel.DictHero;
using InstExpeditionCopyPlayer = Com.Cyvenex.H1.DbModel.InstExpeditionCopyPlayer;
using InstExpeditionMyHero = Com.Cyvenex.H1.DbModel.InstExpeditionMyHero;
using InstExpeditionPlayer = Com.Cyvenex.H1.DbModel.InstExpeditionPlayer;
using InstPlayerExtendsProp = Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp;

namespace UI
{
    /// <summary>
    /// Tracks one of the player's own heroes during an expedition. The constructor leaves bloodLNum
    /// at 0, so the hero counts as unavailable until SetExpeditionHeroData, ResetData or GetNewHero
    /// gives it blood.
    /// </summary>
    public class ExpeditionHeroInfo
    {
        public int heroId;//武将ID
        public float bloodLNum;//血量
        public float LForce;//气力

        public ExpeditionHeroInfo(DictHero hero)
        {
            heroId = hero.HeroId;
        }

        /// <summary>
        /// True only while bloodLNum is above zero; PassCopy uses it to drop heroes with no blood
        /// left from StandbyHeros.
        /// </summary>
        public bool IsStandBy     
        {
            get
            {
                return bloodLNum > 0 && true;
            }
        }

        /// <summary>
        /// Looks the hero up through UIHero.GetHeroById on every read; nothing is cached here.
        /// </summary>
        public UIHero dictHero
        {
            get
            {
                return UIHero.GetHeroById(heroId);
            }
        }


        /// <summary>
        /// Also overwrites heroId, so passing a different id changes which hero this entry
        /// describes while its key in Dictheros stays the same.
        /// </summary>
        public void SetExpeditionHeroData(int heroId, float blood, float flood)
        {
            this.heroId = heroId;
            bloodLNum = blood;
            LForce = flood;
        }

    }

    /// <summary>
    /// Enemy hero for an expedition copy: it reuses UIHero's stats and adds the blood and force
    /// carried over between fights.
    /// </summary>
    public class ExpeditionEnemyHeroInfo : UIHero
    {
        public float BattleBloodNum;//血量
        public float BattleLForce;//气力

        public ExpeditionEnemyHeroInfo(DictHero hero)
            :base( hero)
        {
        }

        /// <summary>
        /// True while BattleBloodNum is above zero; GetEnemyHeros keeps exactly the enemies for
        /// which this holds.
        /// </summary>
        public bool IsDie
        {
            get
            {
                return BattleBloodNum > 0 && true;
            }
        }

        public void SetExpeditionHeroData( float blood, float flood)
        {
            BattleBloodNum = blood;
            BattleLForce = flood;
        }
    }


    /// <summary>
    /// One expedition copy: progress flags, rewards and the enemy line-up, kept both as computed
    /// heroes in enemyHeros, keyed by hero id, and as the raw HeroInfo records in enemyInfoList.
    /// </summary>
    public class ExpeditionCopyInfo
    {
        public Dictionary<int, ExpeditionEnemyHeroInfo> enemyHeros = new Dictionary<int, ExpeditionEnemyHeroInfo>();
        public bool pass;//是否通过
        public bool hasTreasure;//是否已经领取宝箱
        public int copyNum;//副本编号
        public long playerCopyId;//常规副本玩家表主键
        public string monster;
        public int gold;
        public int vit;
        public string rewards;//掉落物品
        public List<HeroInfo> enemyInfoList = new List<HeroInfo>();//玩家数据中敌方武将数据
        
        public ExpeditionCopyInfo(InstExpeditionCopyPlayer instCopyPlayer, List<HeroInfo> enemyInfoList)
        {
            this.monster = instCopyPlayer.rewards;
            this.gold = instCopyPlayer.Gold;
            this.vit = instCopyPlayer.Vit;
            playerCopyId = instCopyPlayer.CopyPlayerId;
            pass = instCopyPlayer.CopyFinish;
            copyNum = instCopyPlayer.CopyNum;
            hasTreasure = instCopyPlayer.BoxOpen;
            rewards = instCopyPlayer.FallGoods;
            enemyHeros.Clear();
            this.enemyInfoList.Clear();
            // Each enemy record is converted from protocol to model form and built up in order:
            // base data, every equip, every skill, then the two refresh calls, so they run once
            // over the complete loadout, and last the leftover HP and power. A repeated hero id
            // replaces the earlier enemyHeros entry, but both records stay in enemyInfoList.
            foreach (HeroInfo item in enemyInfoList)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerHero tiInstPlayerHero = ProtoToModel.toInstPlayerHero(item.instPlayerHeros);
                List<Com.Cyvenex.H1.DbModel.InstHeroEquip> equipList = ProtoToModel.toInstHeroEquips(item.instHeroEquips);
                List<Com.Cyvenex.H1.DbModel.InstHeroSkill> skillList = ProtoToModel.toInstHeroSkills(item.instHeroSkills);

                DictHero hero = DictHeroDataBlo.GetDictHeroByHeroId(tiInstPlayerHero.HeroId);
                enemyHeros[tiInstPlayerHero.HeroId] = new ExpeditionEnemyHeroInfo(hero);
                enemyHeros[tiInstPlayerHero.HeroId].SetHeroData(tiInstPlayerHero);
                foreach (Com.Cyvenex.H1.DbModel.InstHeroEquip eq in equipList)
                {
                    enemyHeros[tiInstPlayerHero.HeroId].SetEquip(eq);
                }
                foreach (Com.Cyvenex.H1.DbModel.InstHeroSkill sk in skillList)
                {
                    enemyHeros[tiInstPlayerHero.HeroId].SetSkill(sk);
                }
                enemyHeros[tiInstPlayerHero.HeroId].RefreshEqupmentsState();
                enemyHeros[tiInstPlayerHero.HeroId].RefreshHeroAttribute();
                enemyHeros[tiInstPlayerHero.HeroId].SetExpeditionHeroData(item.spareHP, item.sparePower);
                
                
                this.enemyInfoList.Add(item);
            }
        }

        /// <summary>
        /// 根据武将id查找敌方武将数据
        /// </summary>
        public HeroInfo GetInstData(int heroId)
        {
            // Linear search that returns the first record whose hero id matches, or null when none
            // does.
            foreach (HeroInfo item in enemyInfoList)
            {
                if (item.instPlayerHeros.HeroId == heroId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Copies a fighter's end-of-battle HP and energy into the matching enemy as a share of the
        /// maximum times 100. Fighters whose id is not an enemy of this copy are ignored.
        /// </summary>
        public void SetAfterBattleData(Battle.BattleCharactor hero)
        {
            if (enemyHeros.ContainsKey(hero.pCharactorID))
            {
                enemyHeros[hero.pCharactorID].BattleBloodNum = hero.pCurrentHP / hero.pMaxHP * 100;
                enemyHeros[hero.pCharactorID].BattleLForce = hero.pEnergy / hero.pMaxEnergy * 100;
            }

        }

    }

    public class ExpeditionInfo
    {
        /// <summary>
        /// Last copy number. OpenTreasure never moves currentCopyNum past it, and floodTable has
        /// one entry per copy.
        /// </summary>
        public const int COPY_TOTAL_NUM = 15;
        /// <summary>
        /// Base treasure costs indexed from 0, read only by GetTreasureMoneyByIndex.
        /// </summary>
        private static int[] floodTable = { 6000, 8000, 10000, 12000, 14000, 16000, 18000, 20000, 22000, 24000, 26000, 28000, 30000, 32000, 34000 };

        public bool dataInited;
        /// <summary>
        /// Every hero from DictHerosBlo keyed by hero id, plus any id the server reports that was
        /// missing.
        /// </summary>
        public Dictionary<int, ExpeditionHeroInfo> Dictheros = new Dictionary<int, ExpeditionHeroInfo>();
        /// <summary>
        /// Attempts left: SetData sets it to maxTimes minus the server's used count, and each
        /// ResetData lowers it by one.
        /// </summary>
        public int remainTimes;
        public int currentCopyNum;
        public bool hasSkip;
        public int maxTimes;
        public string lastTownPath;
        public long lastTownID;
        /// <summary>
        /// Copies keyed by copy number. The single-copy SetData adds or replaces entries, and
        /// ResetData empties it.
        /// </summary>
        public Dictionary<int, ExpeditionCopyInfo> expeditionCopies = new Dictionary<int, ExpeditionCopyInfo>();
        public int standyByHeroId = -1;
        /// <summary>
        /// Hero ids chosen for the next battle. BeginBattle sends them, PassCopy prunes those with
        /// no blood left and NoPassCopy empties the list. Every id must be a key of Dictheros.
        /// </summary>
        public List<int> StandbyHeros = new List<int>();

        public ExpeditionInfo()
        { 
            remainTimes = 0;
            currentCopyNum = 0;
            hasSkip = false;
            // Read once here from the player's VIP level; nothing else in this class updates it.
            maxTimes = DictVIPDataBlo.GetYuanZhengTotalTimesByVIP(StaticData.userData.VipLevel);
            foreach (var hero in DictHerosBlo.GetAllHeros())
            {
                ExpeditionHeroInfo temp = new ExpeditionHeroInfo(hero);
                   
                Dictheros[temp.heroId] = temp;
             }
            StandbyHeros.Clear();            
        }        

        /// <summary>
        /// 远征系统功能是否解锁
        /// </summary>
        public bool ExpeditionModuleIsClosing
        {
            get
            {
                return StaticData.isModuleOpen(DictModuleEnum.LONG_COPY);
            }
        }
        
        /// <summary>
        /// Starts a new run: it spends one attempt, goes back to copy 1, drops all copy data and
        /// rebuilds every hero at 100 blood and 0 force, with nobody on standby. The server is not
        /// contacted here; ResetExpedition sends that request.
        /// </summary>
        public void ResetData()
        {
            remainTimes --;
            currentCopyNum = 1;
            hasSkip = false;
            expeditionCopies.Clear();
            Dictheros.Clear();
            foreach (var hero in DictHerosBlo.GetAllHeros())
            {
                ExpeditionHeroInfo temp = new ExpeditionHeroInfo(hero);
                temp.bloodLNum = 100;
                temp.LForce = 0;
                Dictheros[temp.heroId] = temp;
            }
            StandbyHeros.Clear();
        }

        /// <summary>
        /// Applies the full server snapshot. Heroes the server lists get its HP and power, and an
        /// entry is created for any id not yet known; all other heroes keep their current values.
        /// Each copy then goes through the single-copy SetData, which can raise currentCopyNum to
        /// the highest copy number received.
        /// </summary>
        public void SetData( InstPlayerExtendsProp prop, InstExpeditionPlayer playerInfo, List<InstExpeditionMyHero> heroInfo,
            List<ExpeditionPlayerCopy> expeditionCopyList)
        {
            remainTimes = maxTimes - prop.Times;
            currentCopyNum = playerInfo.CurNum;

            foreach (var item in heroInfo)
            {
                if (Dictheros.ContainsKey(item.HeroId))
                {
                    Dictheros[item.HeroId].SetExpeditionHeroData(item.HeroId, item.CurHP, item.CurPower);
                   
                }
                else
                {
                    DictHero dictHero = DictHeroDataBlo.GetDictHeroByHeroId(item.HeroId);
                    ExpeditionHeroInfo tempHero = new ExpeditionHeroInfo(dictHero);
                    Dictheros[item.HeroId] = tempHero;
                    Dictheros[item.HeroId].SetExpeditionHeroData(item.HeroId, item.CurHP, item.CurPower);
                }
            }
            foreach (var item in expeditionCopyList)
            {
                SetData(item);
            }
            // If the current copy is both passed and its treasure opened, play moves to the next
            // copy: CurNum 3 with copy 3 passed and opened gives 4. When the current copy has no
            // data, a 0 from the server becomes 1.
            if (expeditionCopies.ContainsKey(currentCopyNum))
            {
                if (expeditionCopies[currentCopyNum].pass && expeditionCopies[currentCopyNum].hasTreasure)
                {
                    currentCopyNum++;
                }
            }
            else
            {
                if (currentCopyNum == 0)
                {
                    currentCopyNum = 1;
                }
            }


            // Set last, once all other state is in place.
            dataInited = true;
        }

        /// <summary>
        /// 刷新副本数据
        /// </summary>
        public void SetData(ExpeditionPlayerCopy expeditionCopyInfo)
        {
            // Rebuilds the copy from scratch and replaces any entry with the same number. It then
            // raises currentCopyNum if this copy is further along, and never lowers it.
            InstExpeditionCopyPlayer instCopyPlayer = ProtoToModel.toInstExpeditionCopyPlayer(expeditionCopyInfo.copyInfo);
            ExpeditionCopyInfo tempCopyInfo = new ExpeditionCopyInfo( instCopyPlayer, expeditionCopyInfo.copy.heroInfos);
            if (expeditionCopies.ContainsKey(tempCopyInfo.copyNum))
            {
                expeditionCopies[tempCopyInfo.copyNum] = tempCopyInfo;
            }
            else
            {
                expeditionCopies.Add(tempCopyInfo.copyNum, tempCopyInfo);
            }
            if (tempCopyInfo.copyNum > currentCopyNum)
            {
                currentCopyNum = tempCopyInfo.copyNum;
            }            
        }

        /// <summary>
        /// Returns the copy's enemies whose BattleBloodNum is above zero, in dictionary order. It
        /// returns null when the copy number has no entry; an empty list means the copy exists but
        /// no enemy qualifies.
        /// </summary>
        public List<ExpeditionEnemyHeroInfo> GetEnemyHeros(int copyNum)
        {
            if (expeditionCopies.ContainsKey(copyNum))
            {                 
                List<ExpeditionEnemyHeroInfo> tempHeros = new List<ExpeditionEnemyHeroInfo>();
                foreach (var item in expeditionCopies[copyNum].enemyHeros)
                {
                    if (item.Value.IsDie)
                    {
                        tempHeros.Add(item.Value);
                    }
                }
                return tempHeros;
            }
            return null;
        }

        /// <summary>
        /// Marks the current copy passed and removes standby heroes whose blood is no longer above
        /// zero. The loop runs backwards so RemoveAt does not shift items not yet visited. The
        /// current copy must already have an entry in expeditionCopies.
        /// </summary>
        public void PassCopy()
        {
            expeditionCopies[currentCopyNum].pass = true;
            for (int i = StandbyHeros.Count - 1; i >= 0; i--)
            {
                if (!Dictheros[StandbyHeros[i]].IsStandBy )
                {
                    StandbyHeros.RemoveAt(i);                      
                } 
            }
        }

        public void NoPassCopy()
        {
            StandbyHeros.Clear();
        }

        /// <summary>
        /// Marks the current copy's treasure taken and advances, stopping at COPY_TOTAL_NUM: at 15
        /// the increment gives 16, which is set back to 15.
        /// </summary>
        public void OpenTreasure()
        {
            expeditionCopies[currentCopyNum].hasTreasure = true;
            currentCopyNum++;
            if (currentCopyNum > COPY_TOTAL_NUM)
            {
                currentCopyNum = COPY_TOTAL_NUM;
            }
        }

        /// <summary>
        /// Gives a hero full blood (100) and zero force; the id must already be in Dictheros.
        /// </summary>
        public void GetNewHero(int heroID)
        {
            Dictheros[heroID].LForce = 0;
            Dictheros[heroID].bloodLNum = 100;
        }
        
        /// <summary>
        /// 请求远征信息
        /// </summary>
        public static void AskExpeditionInfo()
        {
            // Sent with AskExpeditionInfoCallBack as the handler, which fills the shared
            // StaticData.currExpeditionInfo.
            CSAskExpeditionInfo req = new CSAskExpeditionInfo();
            NetManager.instance.SendHttp(10116, req, AskExpeditionInfoCallBack, true);
        }
        
        /// <summary>
        /// 请求远征信息回调
        /// </summary>
        public static void AskExpeditionInfoCallBack(Packet packet, bool bSuccess)
        {
            // On failure nothing changes and no page opens. On success the instance is created
            // only once and then reused, so later calls refresh the same object.
            if (bSuccess)
            {
                SCAskExpeditionInfo SCPack = (SCAskExpeditionInfo)packet.Pro;
                InstPlayerExtendsProp prop = ProtoToModel.toInstPlayerExtendsProp(SCPack.prop);
                InstExpeditionPlayer playerInfo = ProtoToModel.toInstExpeditionPlayer(SCPack.playerInfo);
                List<InstExpeditionMyHero> heroInfo = ProtoToModel.toInstExpeditionMyHeros(SCPack.myHero);
                if (StaticData.currExpeditionInfo == null)
                {
                    StaticData.currExpeditionInfo = new ExpeditionInfo();
                }
                StaticData.currExpeditionInfo.SetData(prop, playerInfo, heroInfo, SCPack.copyInfo);
                PageManager.GetInstance().OpenPage("YuanZhengPage", string.Empty);
            }
        }
        
        /// <summary>
        /// 请求远征副本信息
        /// </summary>
        public static void AskExpeditionSingleCopyInfo(int copyNum, HttpHandler handler)
        {
            // The reply goes only to the caller's handler; nothing here stores it.
            CSInitExpeditionCopy req = new CSInitExpeditionCopy();
            req.copyNum = copyNum;
            NetManager.instance.SendHttp(10126, req, handler, true);
        }

        /// <summary>
        /// 字节数组转object
        /// </summary>
        public static object ConvertByte2Object(byte[] data)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(data))
            {
                System.Runtime.Serialization.IFormatter formmater = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                return formmater.Deserialize(stream);
            }

        }
        
        /// <summary>
        /// 开始远征战斗
        /// </summary>
        public static void BeginBattle(int copyNum, HttpHandler handler)
        {
            // StaticData.currExpeditionInfo must hold an entry for copyNum. Each standby hero is
            // sent twice: once as a plain id, and once as a HeroCheckInfo carrying the blood and
            // force stored locally.
            CSStartExpedition req = new CSStartExpedition();
            req.copyNum = copyNum;
            req.PId = StaticData.currExpeditionInfo.expeditionCopies[copyNum].playerCopyId;
            foreach (var item in StaticData.currExpeditionInfo.StandbyHeros)
            {
                req.heroIds.Add(item);
                HeroCheckInfo info = new HeroCheckInfo();
                info.heroId = item;
                info.spareHP = StaticData.currExpeditionInfo.Dictheros[item].bloodLNum;
                info.sparePower = StaticData.currExpeditionInfo.Dictheros[item].LForce;
                req.heroCheckInfos.Add(info);
            }

            NetManager.instance.SendHttp(10128, req, handler, true);
        }
        
        /// <summary>
        /// 重置远征
        /// </summary>
        public static void ResetExpedition(HttpHandler handler)
        {
            CSResetExpedition req = new CSResetExpedition();
            NetManager.instance.SendHttp(10118, req, handler, true);
        }
        
        /// <summary>
        /// 通过挂架索引获取宝箱开启所需元宝数
        /// </summary>
        public static int GetTreasureMoneyByIndex(int treasureIndex)
        {
            // Cost grows with player level both additively and as a multiplier. Index 0 at level
            // 20 gives (6000 + 2000) × (1 + 0.3), about 10400, and the cast drops any fraction.
            // treasureIndex must be 0 to 14.
            int max = (int)((floodTable[treasureIndex] + StaticData.userData.Level * 100) * (1 + StaticData.userData.Level * 0.015f));
            return max;
        }

        /// <summary>
        /// 立刻开启宝箱
        /// </summary>
        public static void AskTreasure(int copyNum, HttpHandler handler)
        {
            CSExpeditionBox req = new CSExpeditionBox();
            req.copyNum = copyNum;
            NetManager.instance.SendHttp(10122, req, handler, true);
        }
    }
}
