/*
 * Drives the arena page: it asks the server for the player's arena state, shows the attack count,
 * rank, three rivals and the defence team, and counts down the attack cooldown. DoOpen and
 * OnEnable both call IntoPvp. Its reply fills the counters, rivals and team, then InitPvpData
 * updates the labels, the three buy/reset button sets (BuyCount0/1/2) and the fight buttons. It
 * also starts coroutines on ResourceManager that fill the rival slots and rebuild the defence
 * portraits. FixedUpdate then owns the cooldown and the button sets while the cooldown runs.
 * Defence changes come back through OnCoverPageRemove and StaticData.defenseHeroIds;
 * isSavingDefense keeps an arena reply from overwriting a team that is still being sent.
 */
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using InstPlayerArenaTeam = Com.Cyvenex.H1.Communication.InstPlayerArenaTeam;

namespace UI
{
    public partial class Pvp : Page
    {
        public UILabel lefthead01;
        public UILabel lefthead02;
        public UILabel title02;
        public UILabel myrank01;
        public UILabel myrank02;
        public UILabel title03;
        public UILabel title04;
        public UILabel countdownicon;
        public UILabel atkcounttitle;
        public UILabel refreshcd;
        public UILabel canattack;
        /// <summary>
        /// InitLocalLanguage gives every label in each of these three arrays the same text.
        /// </summary>
        public UILabel[] atktitle;
        public UILabel[] nature;
        public UILabel[] level_v;
        public UILabel rank;
        public UILabel atkcountnum;
        public UILabel countdown;
        public UILabel title05;
        public UILabel[] rankIDshow;
        public UILabel[] ranknow;
        public UILabel[] atkcount;
        public UILabel[] rankshow;
        public UISprite[] headShow;
        public TweenAlpha[] animationPosition;
        public GameObject[] content;
        public GameObject[] btnsFight;
        public GameObject[] btnsCantFight;
        public GameObject[] btnReCount;
        public PvpIntroduce introduce;
        public PvpRank pvpRank;
        public PvpRecord record;
        public PvpRivalPopup glance;
        public PvpCantFight pvpCantFight;
        public PvpRankUpAward rankUpAward;
        /// <summary>
        /// totalCount is the attack limit and personalCount the attacks used; InitPvpData clamps
        /// personalCount to totalCount once the limit is reached.
        /// </summary>
        public int totalCount;
        public int personalCount;
        /// <summary>
        /// Cooldown in seconds before the next attack; FixedUpdate counts it down to zero.
        /// </summary>
        public float spareTime = 0;
        public int rankID;
        public List<PlayerInfoItem> playerInfos;
        public List<InstPlayerArenaTeam> playerArenaTeams;
        public PortraitIcon personIcon;
        public UIGrid pvpGrid;
        public GameObject BuyCount0;
        public GameObject BuyCount1;
        public GameObject BuyCount2;
        public PvpBuyCount buyCount;
        public PvpResetTimer resetTimer;
        /// <summary>
        /// Defence hero ids as last shown, without duplicates; IsNoChange compares the picked team
        /// against it.
        /// </summary>
        private List<int> defense_Heros = new List<int>();
        /// <summary>
        /// True from SendDefenseHeros until its callback, whether that succeeds or fails.
        /// </summary>
        private bool isSavingDefense;
        public int userLevel;
        public int reset_vip_Level;
        public bool IsResetTimer;
        public bool IsOpenReset;
        public GameObject offLine;

        void Start()
        {
            InitLocalLanguage();
        }

        protected override void DoOpen()
        {
            Init();
            // The three rival slots are switched on 0.2 s later, after Init has sent the arena
            // request.
            Invoke("DisplayChildrenContent", 0.2f);

            userLevel = StaticData.userData.VipLevel;
            // Reset of the cooldown is offered only when the VIP function with id 64 is open at
            // the player's VIP level; reset_vip_Level otherwise stays at its previous value, 0 on
            // first open.
            IsOpenReset = DictVIPDataBlo.CheckFunctionOpenVIPLevel(userLevel, 64);
            if (IsOpenReset)
            {
                reset_vip_Level = DictModuleCoolingBlo.GetCoolingCastById(0);
            }
            // Purchases still allowed is the VIP count minus purchases already made, e.g. 5
            // allowed and 2 bought leaves 3; InitPvpData uses this to choose between BuyCount0 and
            // BuyCount1.
            StaticData.arenaCanBuyCount = DictVIPDataBlo.GetVipCount(userLevel, 0, 63) - StaticData.userData.buyArenaTimes;

            if (!StaticData.userData.UserGuide.ShowedFlags[8])
            {
                StaticData.userData.UserGuide.SetIsShowed(8);
            }
        }

        /// <summary>
        /// This page only sets it to false, when the defender picker opens; OnCoverPageRemove sends
        /// the picked team only while it is true.
        /// </summary>
        public static bool IsTurnBack = false;

        void OnEnable()
        {
            IntoPvp();
            // Delayed so the rank-up popup is checked after the page is enabled; it opens only
            // when rankUpValue is positive and is not already showing.
            Invoke("CheckWinPvp", 0.2f);
        }

        private void CheckWinPvp()
        {
            if (StaticData.rankUpValue > 0)
            {
                if (rankUpAward.gameObject.activeSelf)
                {
                    return;
                }
                rankUpAward.gameObject.SetActive(true);
                rankUpAward.OpenRankUpAward();
            }
        }

        public override void DoReopen()
        {
            Init();
        }

        public void DisplayChildrenContent()
        {
            // Exactly three slots are turned on, so content needs at least three entries.
            for (int i = 0; i < 3; i++)
            {
                content[i].SetActive(true);
            }
        }

        protected override void DoClose()
        {
            if (StaticData.userData.UserGuide.IsShowed)
            {
                GuideManager.Instance.UpdateLevelIdToServer();
            }
        }

        /// <summary>
        /// Pvp初始化
        /// </summary>
        public void Init()
        {
            IntoPvp();
        }

        //Language
        void InitLocalLanguage()
        {
            lefthead01.text = LanguageTools.GetText(1062);
            lefthead02.text = LanguageTools.GetText(1063);
            title02.text = LanguageTools.GetText(1064);
            myrank01.text = LanguageTools.GetText(1065);
            myrank02.text = LanguageTools.GetText(1066);
            title03.text = LanguageTools.GetText(1067);
            countdownicon.text = LanguageTools.GetText(1069);

            refreshcd.text = LanguageTools.GetText(1074);
            canattack.text = LanguageTools.GetText(1075);
            atkcounttitle.text = LanguageTools.GetText(1076);
            foreach (UILabel l in atktitle)
            {
                l.text = LanguageTools.GetText(1072);
            }

            foreach (UILabel l in nature)
            {
                l.text = LanguageTools.GetText(1073);
            }

            foreach (UILabel l in level_v)
            {
                l.text = LanguageTools.GetText(1071);
            }

        }

        void FixedUpdate()
        {
            // The countdown runs only while time remains and not all attacks are used; InitPvpData
            // sets personalCount equal to totalCount at the limit, which stops it.
            if (spareTime > 0 && personalCount != totalCount)
            {
                // Min keeps spareTime from going below zero in the last tick.
                spareTime -= Mathf.Min(spareTime, Time.fixedDeltaTime);
                // Minutes and seconds come from the remaining seconds, e.g. 125.4 gives m = 2 and
                // s = 5, shown as "02:05" followed by the localized suffix.
                int m = (int)(spareTime / 60);
                int s = (int)(spareTime % 60);
                string s1 = m.ToString();
                if (m < 10)
                {
                    s1 = "0" + s1;
                }

                if (s < 10)
                {
                    countdown.text = s1 + ":0" + s.ToString() + LanguageTools.GetText(1077);
                }
                else
                {
                    countdown.text = s1 + ":" + s.ToString() + LanguageTools.GetText(1077);
                }

                if (!countdown.gameObject.activeSelf && m != 0 || s != 0)
                {
                    countdown.gameObject.SetActive(true);
                    // When a reset is offered (a positive cost and the VIP function open), the
                    // reset set BuyCount2 is shown; otherwise BuyCount1 is shown. Fighting is
                    // blocked either way.
                    if (reset_vip_Level > 0 && IsOpenReset)
                    {
                        BuyCount1.SetActive(false);
                        BuyCount0.SetActive(false);
                        BuyCount2.SetActive(true);
                    }
                    else
                    {
                        BuyCount1.SetActive(true);
                        BuyCount0.SetActive(false);
                        BuyCount2.SetActive(false);
                    }
                    SetFightable(false);
                }
                if (!countdownicon.gameObject.activeSelf && m != 0 || s != 0)
                {
                    countdownicon.gameObject.SetActive(true);
                }
            }
            else if (spareTime <= 0 && countdown.gameObject.activeSelf && personalCount != totalCount)
            {
                countdownicon.gameObject.SetActive(false);
                countdown.gameObject.SetActive(false);
                BuyCount1.SetActive(true);
                BuyCount2.SetActive(false);
                BuyCount0.SetActive(false);
                SetFightable(true);
            }

            // The offline overlay follows StaticData.IsOffService on every tick.
            if (offLine.activeSelf && StaticData.IsOffService == false)
            {
                offLine.SetActive(false);
            }
            if (!offLine.activeSelf && StaticData.IsOffService == true)
            {
                offLine.SetActive(true);
            }

        }

        #region 可挑战

        /// <summary>
        /// Sets the fightable.
        /// </summary>
        /// <param name="IsFight">If set to <c>true</c> is fight.</param>
        public void SetFightable(bool IsFight)
        {
            // The fight and can't-fight buttons are always in opposite states.
            foreach (GameObject found in btnsFight)
            {
                found.SetActive(IsFight);
            }
            foreach (GameObject found in btnsCantFight)
            {
                found.SetActive(!IsFight);
            }
        }

        #endregion

        /// <summary>
        /// 进入pvp
        /// </summary>
        public void IntoPvp()
        {
            // The reply is handled by IntoPvpCallback; a failed request leaves the page as it was.
            CSIntoArena info = new CSIntoArena();
            NetManager.instance.SendHttp(10094,
                info, IntoPvpCallback, true);
        }

        public void IntoPvpCallback(Packet packet, bool issucceed)
        {
            if (issucceed)
            {
                SCIntoArena pvp = (SCIntoArena)packet.Pro;
                this.totalCount = pvp.totalAttackNum;
                this.personalCount = pvp.haveAttackNum;
                // The server sends milliseconds, e.g. 90000 becomes 90 s of cooldown.
                this.spareTime = pvp.spareTime / 1000f;
                this.rankID = (int)pvp.rankNum;
                // Stored globally as well; PvpIntroduce reads StaticData.ArenaRank to choose
                // rewards.
                StaticData.ArenaRank = (int)pvp.rankNum;
                playerInfos = pvp.playerInfos;
                playerArenaTeams = pvp.playerArenaTeams;
                InitPvpData();
            }
        }

        /// <summary>
        /// 换一批对手
        /// </summary>
        public void OnNextRival()
        {
            NextRival();
            // The slot tweens replay at once, while the new rivals arrive later in
            // NextRivalCallback.
            for (int i = 0; i < 3; i++)
            {
                animationPosition[i].ResetToBeginning();
                animationPosition[i].PlayForward();
            }
        }

        public void NextRival()
        {
            CSChangeArenaEnemy change = new CSChangeArenaEnemy();
            NetManager.instance.SendHttp(10096,
                change, NextRivalCallback, true);
        }

        public void NextRivalCallback(Packet packet, bool issucceed)
        {
            if (issucceed)
            {
                SCChangeArenaEnemy newplayerinfo = (SCChangeArenaEnemy)packet.Pro;
                playerInfos = newplayerinfo.playerInfos;
                // Only the rivals are replaced; counts, cooldown and defence stay as they are.
                ResourceManager.GetInstance().StartCoroutine(_SetRival());
            }
        }

        /// <summary>
        /// 初始化Pvp页面数据
        /// </summary>
        public void InitPvpData()
        {
            rank.text = rankID.ToString();
            // All attacks used: the label reads "0/total" and BuyCount0 is shown while purchases
            // remain, else BuyCount1. The cooldown is cleared because there is nothing left to
            // wait for.
            if (personalCount >= totalCount)
            {
                this.atkcountnum.text = "[fc3937]0[-][532901]/" + totalCount + "[-]";
                if (StaticData.arenaCanBuyCount > 0)
                {
                    BuyCount1.SetActive(false);
                    BuyCount2.SetActive(false);
                    BuyCount0.SetActive(true);
                }
                else
                {
                    BuyCount1.SetActive(true);
                    BuyCount2.SetActive(false);
                    BuyCount0.SetActive(false);
                }
                SetFightable(false);
                spareTime = 0;
                countdown.gameObject.SetActive(false);
                countdownicon.gameObject.SetActive(false);
                personalCount = totalCount;
            }
            else
            {
                // NGUI colour tags around remaining/total, e.g. 5 allowed and 2 used shows "3/5".
                this.atkcountnum.text = "[fc3937]" + (totalCount - personalCount) + "[-][532901]/" + totalCount + "[-]";
                // With a cooldown still running, the button sets are left to FixedUpdate.
                if (spareTime <= 0)
                {
                    BuyCount1.SetActive(true);
                    BuyCount2.SetActive(false);
                    BuyCount0.SetActive(false);
                }
            }
            // Started on ResourceManager, so they keep running if this page's object is
            // deactivated.
            ResourceManager.GetInstance().StartCoroutine(_SetRival());
            ResourceManager.GetInstance().StartCoroutine(_SetDefense());
        }

        public void OnOpenIntroduce()
        {
            if (!introduce.gameObject.activeSelf)
            {
                introduce.gameObject.SetActive(true);
            }
            introduce.OpenIntroduce();
        }

        IEnumerator _SetRival()
        {
            // At most three rivals are shown; if fewer arrive, the remaining slots keep their
            // earlier values.
            for (int i = 0; i < playerInfos.Count && i < 3; i++)
            {
                rankIDshow[i].text = playerInfos[i].playerName;
                // ranknow shows PLId, the same value stored as the slot's level.
                ranknow[i].text = playerInfos[i].PLId.ToString();
                atkcount[i].text = playerInfos[i].fightPower + "";
                rankshow[i].text = playerInfos[i].rank + "";
                headShow[i].spriteName = DictTeamHeadBlo.GetTeamHeadByTeamId(playerInfos[i].HPId);
                // The rival's data is copied onto the slot so OnClickFight and OnGlanceRival can
                // read it from the clicked button.
                PvpRival _pvp = content[i].GetComponent<PvpRival>();
                _pvp.playerId = playerInfos[i].PId;
                _pvp.level = playerInfos[i].PLId;
                _pvp.playerName = playerInfos[i].playerName;
                _pvp.rank = playerInfos[i].rank;
                _pvp.VLId = playerInfos[i].VLId;
                _pvp.headPhotoId = playerInfos[i].HPId;
                // One slot per frame.
                yield return 1;
            }
        }

        /// <summary>
        /// Takes the defence team from the arena reply and shows it.
        /// </summary>
        IEnumerator _SetDefense()
        {
            List<int> heroIds = new List<int>();
            foreach (InstPlayerArenaTeam team in playerArenaTeams)
            {
                heroIds.Add(team.HeroId);
            }
            // Team entries can repeat a hero id, so the list is deduplicated before it is shown.
            defense_Heros = DeletRepeatHero(heroIds);
            // While the team chosen in the defender picker is on its way to the server (sent after the
            // page asked for the arena again), StaticData.defenseHeroIds keeps it.
            if (!isSavingDefense)
            {
                // Outside a save, the picked team is set to the server's team so IsNoChange starts
                // from it.
                StaticData.defenseHeroIds = new List<int>(defense_Heros);
            }
            // Waits until every portrait has been built.
            yield return ResourceManager.GetInstance().StartCoroutine(_ShowDefense());
        }

        /// <summary>
        /// Takes the defence team just sent to the server and shows it.
        /// </summary>
        IEnumerator _ResetDefense()
        {
            // Called only after a successful save, so the picked team becomes the shown team.
            defense_Heros = DeletRepeatHero(StaticData.defenseHeroIds);
            yield return ResourceManager.GetInstance().StartCoroutine(_ShowDefense());
        }

        /// <summary>
        /// One portrait per defence hero under pvpGrid, built from personIcon.
        /// </summary>
        IEnumerator _ShowDefense()
        {
            // Destroy takes effect at the end of the frame, which is why the grid is repositioned
            // only after the loop and its yields.
            foreach (Transform iter in pvpGrid.GetChildList())
            {
                Destroy(iter.gameObject);
            }
            foreach (int heroId in defense_Heros)
            {
                UIHero hero = UIHero.GetHeroById(heroId);
                GameObject go = Instantiate(personIcon.gameObject) as GameObject;
                go.transform.parent = pvpGrid.transform;
                go.transform.localScale = Vector3.one;
                go.SetActive(true);
                // Each portrait gets the hero's icon name and quality as text.
                go.GetComponent<PortraitIcon>().Init(hero.iconName, hero.Quality.ToString());
                yield return 1;
            }
            // Reposition runs once, after all portraits have been added.
            pvpGrid.repositionNow = true;
        }

        public void OnOpenDefenseHeroDialog()
        {
            IsTurnBack = false;
            PageManager.GetInstance().OpenPage("PVPSelectHero", string.Empty);
        }

        void ResetDefense()
        {
            ResourceManager.GetInstance().StartCoroutine(_ResetDefense());
        }

        /// <summary>
        /// Keeps the first occurrence of each id in order, e.g. [3,5,3,7] gives [3,5,7]; an empty
        /// list gives an empty list.
        /// </summary>
        private List<int> DeletRepeatHero(List<int> heroids)
        {
            List<int> ints = new List<int>();
            foreach (int i in heroids)
            {
                if (!ints.Contains(i))
                {
                    ints.Add(i);
                }
            }
            return ints;
        }

        public void OnOpenRank()
        {
            if (!pvpRank.gameObject.activeSelf)
            {
                pvpRank.gameObject.SetActive(true);
            }
            pvpRank.OpenPvpRank();
        }

        public void OnOpenRecord()
        {
            if (!record.gameObject.activeSelf)
            {
                record.gameObject.SetActive(true);
            }
            record.OpenRecord();
        }

        public void OnClickFight(GameObject btn)
        {
            // The chosen rival is passed to the hero selection page through StaticData.aimPvp.
            StaticData.aimPvp = btn.GetComponent<PvpRival>();
            PageManager.GetInstance().OpenPage("SelectHero", SelectHeroCtrl.GetOption(19, 0));
        }

        public void OnGlanceRival(GameObject btn)
        {
            if (!glance.gameObject.activeSelf)
            {
                glance.gameObject.SetActive(true);
            }
            PvpRival pr = btn.GetComponent<PvpRival>();
            glance.OnOpenPvpRivalPopup(
                pr.playerId
                );
        }

        public override void OnCoverPageRemove()
        {
            if (IsTurnBack)
            {
                // Nothing is sent when the picked team is empty or holds the same heroes as the
                // shown one.
                if (StaticData.defenseHeroIds.Count > 0 && !IsNoChange())
                {
                    SendDefenseHeros();
                }
            }
        }

        /// <summary>
        /// Compares by count and membership, so order is ignored, e.g. [1,2] and [2,1] count as
        /// unchanged.
        /// </summary>
        bool IsNoChange()
        {
            if (StaticData.defenseHeroIds.Count != defense_Heros.Count)
            {
                return false;
            }
            foreach (int i in defense_Heros)
            {
                if (!StaticData.defenseHeroIds.Contains(i))
                    return false;
            }
            return true;
        }

        private void SendDefenseHeros()
        {
            // Duplicate ids are skipped here as well, so the request holds each hero once.
            CSInitArena info = new CSInitArena();
            for (int i = 0; i < StaticData.defenseHeroIds.Count; i++)
            {
                int heroid = StaticData.defenseHeroIds[i];
                if (!info.heroIds.Contains(heroid))
                {
                    info.heroIds.Add(heroid);
                }
            }
            // Set before sending so an arena reply arriving meanwhile leaves
            // StaticData.defenseHeroIds alone.
            isSavingDefense = true;
            NetManager.instance.SendHttp(10092,
                info, SendDefenseHerosCallback, true);
        }

        private void SendDefenseHerosCallback(Packet packet, bool issucceed)
        {
            // Cleared on failure too; the shown team then stays, and StaticData keeps the picked
            // ids.
            isSavingDefense = false;
            if (issucceed)
            {
                ResetDefense();
            }
        }

        public void CantFightTip()
        {
            pvpCantFight.Open(1f);
        }

        public void OnVipBuyCount()
        {
            // The last entry of dicPvpFightCount is checked first, then the entry at the number of
            // purchases made; the entry that passes is handed to PvpBuyCount. If neither passes,
            // the charge page opens.
            if (StaticData.userData.VipLevel >= StaticData.dicPvpFightCount[StaticData.dicPvpFightCount.Count - 1])
            {
                buyCount.Init(StaticData.dicPvpFightCount[StaticData.dicPvpFightCount.Count - 1], this);
            }
            else if (StaticData.userData.VipLevel >= StaticData.dicPvpFightCount[StaticData.userData.buyArenaTimes])
            {
                buyCount.Init(StaticData.dicPvpFightCount[StaticData.userData.buyArenaTimes], this);
            }
            else
            {
                PageManager.GetInstance().OpenPage("ChargePage", "type=0&istopbarshow=1&issildershow=1");
            }
        }

        public void OnVipResetTimer()
        {
            // Below reset_vip_Level nothing happens.
            if (StaticData.userData.VipLevel >= reset_vip_Level)
            {
                resetTimer.Init(reset_vip_Level, this);
            }
        }

        public void OpenPvpShop()
        {
            PageManager.GetInstance().OpenPage("Shop_Pvp", ShopBase.GetOption(17));
        }

    }
}
