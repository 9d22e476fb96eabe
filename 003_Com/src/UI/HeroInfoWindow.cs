/*
 * Lays out and animates a hero info page built from four panels (main, detail, skill and picture),
 * driven by a HeroInfoWindowStatus. DoOpen reads the hero ID and starting status from m_Options,
 * initialises every panel and places them at once, and SaveOptString writes the same two keys back
 * for a reopen. ConvertToStatus starts position, scale or rotation tweens toward a target and
 * stores it in nDestStatus. nStatus changes only when an On...TweenDone method runs, and those
 * methods also deactivate panels that finished out of view. The previous and next buttons cycle
 * through StaticData.nHeroIDList and re-initialise all panels for the new hero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using JsonObject = System.Collections.Generic.Dictionary<string, object>;

namespace UI
{
    public class HeroInfoWindow : Page
    {
        private const HeroInfoWindowStatus DEFAULT_STATUS = HeroInfoWindowStatus.ENUM_HOME;

        /// <summary>
        /// Horizontal gap that puts a side panel's hidden slot 60 units left of the main panel;
        /// with main at x 200 the slot is at x 140, and with main at 0 it is at -60.
        /// </summary>
        private const float OFFSET_X = -60f;
        /// <summary>
        /// Used as the main panel's x target when returning home and added to DETAIL_X when leaving
        /// home; at 0 it leaves both values unchanged.
        /// </summary>
        private const float OFFSET_Y = 0f;

        /// <summary>
        /// x where an open side panel (detail, skill or picture) rests, left of the main panel; the
        /// ShowUI_ layouts and every tween into a side status end here.
        /// </summary>
        private const float MAIN_X = -290;

        /// <summary>
        /// x the main panel slides to when a side panel opens from home; it equals the 200 the
        /// ShowUI_ layouts set directly.
        /// </summary>
        private const float DETAIL_X = 200;

        private const float SUB_X = -300;

        /// <summary>
        /// Render queue start given back to the picture panel's UIPanel when it returns from the
        /// enlarged view to ENUM_PIC.
        /// </summary>
        private const int DEPTH_NORMAL = 2940;
        private const int DEPTH_SHOW = 3500;
        /// <summary>
        /// 主将界面
        /// </summary>
        public GameObject spriteMainHero;
        /// <summary>
        /// 将领详细信息界面
        /// </summary>
        public GameObject spriteHeroDetail;
        /// <summary>
        /// 将领画像界面
        /// </summary>
        public GameObject spriteHeroPic;

        public GameObject spriteHeroSkill;

        /// <summary>
        /// Status the layout has settled in; DoOpen and the tween-done callbacks change it,
        /// ConvertToStatus does not.
        /// </summary>
        private HeroInfoWindowStatus nStatus = HeroInfoWindowStatus.ENUM_HOME;
        /// <summary>
        /// Target set by ConvertToStatus and copied into nStatus by each tween-done callback; a
        /// transition ConvertToStatus does not handle leaves it at its previous value.
        /// </summary>
        private HeroInfoWindowStatus nDestStatus = HeroInfoWindowStatus.ENUM_HOME;

        /// <summary>
        /// 显示切换引导.
        /// </summary>
        public GameObject LightArrow;
        /// <summary>
        /// Tracks LightArrow's active state; ShowArrow and HideArrow change both together.
        /// </summary>
        public bool bLightArrowVisible = true;


        public GameObject LightArrowYellow;


        public GameObject LightArrowLeft;
        public GameObject FirstBtn;

        public GameObject NextBtn;



        /// <summary>
        /// Returns nStatus, so while a tween runs it still reports the status being left.
        /// </summary>
        public HeroInfoWindowStatus Status
        {
            get { return nStatus; }
        }

        // heroID
        private int nHeroID;

        #region Page override

        protected override void DoOpen()
        {
            // Convert.ToInt32 parses the string form that SaveOptString stores, so a reopen
            // restores the same hero.
            nHeroID = Convert.ToInt32(m_Options["heroId"]);
            // Every panel is initialised even if it starts hidden, so ConvertToStatus can later
            // slide any of them in without another Init.
            spriteMainHero.GetComponent<MainHeroWindow>().Init(nHeroID);
            spriteHeroDetail.GetComponent<HeroDetailWindow>().Init(nHeroID);
            spriteHeroSkill.GetComponent<HeroSkillWindow>().Init(nHeroID);
            spriteHeroPic.GetComponent<HeroPicWindow>().Init(nHeroID, true);
            
            // The int is cast to the enum without a range check; a value outside 0 to 4 reaches
            // the default branch and shows only the main panel.
            HeroInfoWindowStatus nTemp = (HeroInfoWindowStatus)Convert.ToInt32(m_Options ["status"]);
            nStatus = nTemp;
            switch (nStatus)
            {
                case HeroInfoWindowStatus.ENUM_HOME:
                    ShowUI_OnlyMain();
                    break;
                case HeroInfoWindowStatus.ENUM_DETAIL:
                    ShowUI_WithDetail();
                    break;
                case HeroInfoWindowStatus.ENUM_SKILL:
                    ShowUI_WithSkill();
                    break;
                case HeroInfoWindowStatus.ENUM_PIC:
                    ShowUI_WithPic();
                    break;
                // The enlarged picture is not rebuilt on open; the page falls back to home and
                // records ENUM_HOME so Status, SaveOptString and ConvertToStatus match the layout.
                case HeroInfoWindowStatus.ENUM_PIC_BIG:
                    nStatus = HeroInfoWindowStatus.ENUM_HOME;
                    ShowUI_OnlyMain();
                    break;
                default:
                    ShowUI_OnlyMain();
                    break;
            }
        }

        public override void DoReopen()
        {
            Debug.Log("Hero Info Page Reopen!!!!!!!!!!!!!!!!!!!");
        }

        /// <summary>
        /// 覆盖在该Page上的Page关闭时这个方法被调用。
        /// </summary>
        public override void OnCoverPageRemove()
        {
            // Re-reads data for the panels the current status shows, after a page that covered
            // this one closes.
            RefreshCurrentPage();
        }

        /// <summary>
        /// 保存参数到临时容器中，当重新打开界面时传入参数也从临时容器中获取.
        /// </summary>
        protected override void SaveOptString()
        {
            // Stored as the enum's ordinal string, e.g. ENUM_SKILL becomes "2", which DoOpen
            // converts back.
            m_Options["status"] = ((int)nStatus).ToString();
            m_Options["heroId"] = nHeroID.ToString();
        }

        protected override void DoClose()
        {
            // The main panel's hero animation resources are released before the panels are
            // deactivated.
            spriteMainHero.GetComponent<MainHeroWindow>().spriteHeroAnimation0.UnloadResource();
            //重置到初始状态
            ReActiveAll();

            // Closing during the upgrade guide ends it and sets bIsSkillAniPlayed; HideGuide then
            // runs on every close either way.
            if (GuideManager.Instance.IsGuideUpgrade)
            {
                GuideManager.Instance.IsGuideUpgrade = false;
                GuideManager.Instance.bIsSkillAniPlayed = true;
            }

            GuideManager.Instance.HideGuide();
        }


        #endregion

        /// <summary>
        /// Deactivates all four panels without touching positions or nStatus; the ShowUI_ call in
        /// the next DoOpen reactivates the ones it needs.
        /// </summary>
        private void ReActiveAll()
        {
            spriteMainHero.SetActive(false);
            spriteHeroDetail.SetActive(false);
            spriteHeroPic.SetActive(false);
            spriteHeroSkill.SetActive(false);
        }

        /// <summary>
        /// 只打开主将界面
        /// </summary>
        private void ShowUI_OnlyMain()
        {
            // Home layout: main centred at x 0 with no side panel, the same spot ConvertToStatus
            // slides it back to.
            spriteMainHero.SetActive(true);
            spriteHeroDetail.SetActive(false);
            spriteHeroPic.SetActive(false);
            spriteHeroSkill.SetActive(false);

            spriteMainHero.transform.localPosition = new Vector3(0f, 0f, 0f);

            // Indexes 0 to 2 of LabelHeroAttributeItem must exist; home turns all three off, and
            // each side status turns on exactly one.
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[0].SetActive(false);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[1].SetActive(false);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[2].SetActive(false);

        }

        /// <summary>
        /// 有将领详细信息界面
        /// </summary>
        private void ShowUI_WithDetail()
        {
            // Detail layout: main at x 200 and detail at MAIN_X, the same end points the HOME to
            // DETAIL tween reaches; item 0 of the three attribute items is the one turned on.
            spriteMainHero.SetActive(true);
            spriteHeroDetail.SetActive(true);
            spriteHeroPic.SetActive(false);
            spriteHeroSkill.SetActive(false);

            spriteMainHero.transform.localPosition = new Vector3(200f, 0f, 0f);
            spriteHeroDetail.transform.localPosition = new Vector3(MAIN_X, 0f, 0f);

            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[0].SetActive(true);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[1].SetActive(false);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[2].SetActive(false);

        }

        /// <summary>
        /// Skill layout: same positions as the detail layout, with the skill panel on the left and
        /// attribute item 1 turned on.
        /// </summary>
        private void ShowUI_WithSkill()
        {
            spriteMainHero.SetActive(true);
            spriteHeroDetail.SetActive(false);
            spriteHeroPic.SetActive(false);
            spriteHeroSkill.SetActive(true);
            spriteMainHero.transform.localPosition = new Vector3(200f, 0f, 0f);
            spriteHeroSkill.transform.localPosition = new Vector3(MAIN_X, 0f, 0f);

            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[0].SetActive(false);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[1].SetActive(true);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[2].SetActive(false);
        }

        /// <summary>
        /// 显示有将领画像界面
        /// </summary>
        private void ShowUI_WithPic()
        {
            // Picture layout: same positions, with attribute item 2 turned on.
            spriteMainHero.SetActive(true);
            spriteHeroDetail.SetActive(false);
            spriteHeroPic.SetActive(true);
            spriteHeroSkill.SetActive(false);
            spriteMainHero.transform.localPosition = new Vector3(200f, 0f, 0f);
            spriteHeroPic.transform.localPosition = new Vector3(MAIN_X, 0f, 0f);
            // Scale is set to GetBigToSmallScale, the same size the PIC_BIG to PIC tween ends at,
            // so opening straight into ENUM_PIC matches the animated result.
            spriteHeroPic.transform.localScale = spriteHeroPic.GetComponent<HeroPicWindow>().GetBigToSmallScale();

            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[0].SetActive(false);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[1].SetActive(false);
            spriteMainHero.GetComponent<MainHeroWindow>().LabelHeroAttributeItem[2].SetActive(true);
        }

        private void Start()
        {
            // Assigning onClick replaces any handler already set on the listener; the clicked
            // GameObject passed in is ignored by both handlers.
            UIEventListener.Get(FirstBtn).onClick = ShowPrevHero;
            UIEventListener.Get(NextBtn).onClick = ShowNextHero;
        }

        // Update is called once per frame
        private void Update()
        {
        }

        /// <summary>
        /// Finds nHeroID in StaticData.nHeroIDList, steps back one and wraps; with list [5, 8, 9]
        /// on hero 5, index 0 becomes -1, wraps to 2 and hero 9 is shown. If nHeroID is not in the
        /// list the index stays 0, so the last hero is shown.
        /// </summary>
        private void ShowPrevHero(GameObject go)
        {
            int nIndex = 0;
            for (int i = 0; i < StaticData.nHeroIDList.Count; i++)
            {
                if (StaticData.nHeroIDList[i] == nHeroID)
                {
                    nIndex = i;

                    break;
                }
            }


            nIndex--;
            if (nIndex < 0)
            {
                nIndex = StaticData.nHeroIDList.Count - 1;
            }

            // nHeroID is updated before the refresh so SaveOptString records the hero now shown.
            nHeroID = StaticData.nHeroIDList[nIndex];

            RefreshCurrentPage(nHeroID);
        }

        /// <summary>
        /// Same search, stepping forward; with list [5, 8, 9] on hero 9, index 2 becomes 3, equals
        /// Count, wraps to 0 and hero 5 is shown. An ID not in the list gives index 1.
        /// </summary>
        private void ShowNextHero(GameObject go)
        {

            int nIndex = 0;

            for (int i = 0; i < StaticData.nHeroIDList.Count; i++)
            {
                if (StaticData.nHeroIDList[i] == nHeroID)
                {
                    nIndex = i;

                    break;
                }
            }

            nIndex++;
            if (nIndex == StaticData.nHeroIDList.Count)
            {
                nIndex = 0;
            }

            nHeroID = StaticData.nHeroIDList[nIndex];

            RefreshCurrentPage(nHeroID);
        }


        /// <summary>
        /// Re-initialises all four panels for nID, then refreshes the ones the current status
        /// shows; it does not store nID in nHeroID, so the callers assign it first.
        /// </summary>
        public void RefreshCurrentPage(int nID)
        {
            spriteMainHero.GetComponent<MainHeroWindow>().Init(nID);
            spriteHeroDetail.GetComponent<HeroDetailWindow>().Init(nID);
            spriteHeroPic.GetComponent<HeroPicWindow>().Init(nID, true);
            spriteHeroSkill.GetComponent<HeroSkillWindow>().Init(nID);
            RefreshCurrentPage();
        }

        public void RefreshCurrentPage()
        {
            // ENUM_PIC_BIG, and any value not listed, falls to default and refreshes all four
            // panels.
            switch (nStatus)
            {
                case HeroInfoWindowStatus.ENUM_HOME:
                    spriteMainHero.GetComponent<MainHeroWindow>().Refresh();
                    break;
                case HeroInfoWindowStatus.ENUM_DETAIL:
                    spriteMainHero.GetComponent<MainHeroWindow>().Refresh();
                    spriteHeroDetail.GetComponent<HeroDetailWindow>().Refresh();
                    break;
                case HeroInfoWindowStatus.ENUM_PIC:
                    spriteMainHero.GetComponent<MainHeroWindow>().Refresh();
                    spriteHeroPic.GetComponent<HeroPicWindow>().Refresh();
                    break;
                case HeroInfoWindowStatus.ENUM_SKILL:
                    spriteMainHero.GetComponent<MainHeroWindow>().Refresh();
                    spriteHeroSkill.GetComponent<HeroSkillWindow>().Refresh();
                    break;
                default:
                    spriteMainHero.GetComponent<MainHeroWindow>().Refresh();
                    spriteHeroDetail.GetComponent<HeroDetailWindow>().Refresh();
                    spriteHeroSkill.GetComponent<HeroSkillWindow>().Refresh();
                    spriteHeroPic.GetComponent<HeroPicWindow>().Refresh();
                    break;
            }
        }

        /// <summary>
        /// Animated transitions exist only among HOME, DETAIL, SKILL and PIC, plus PIC to PIC_BIG
        /// and back; any other pair starts no tween and leaves nDestStatus unchanged. Since nStatus
        /// moves only in a tween-done callback, a call made while a tween runs is judged against
        /// the status still being left.
        /// </summary>
        public void ConvertToStatus(HeroInfoWindowStatus nStat)
        {

            // Asking for the status already settled in returns early, so no tween restarts.
            if (nStatus == nStat) return;

            switch (nStat)
            {
                case HeroInfoWindowStatus.ENUM_HOME:
                    // Back to home: main slides to x OFFSET_Y (0) and the side panel to 0 +
                    // OFFSET_X = -60, behind the main panel; when the side panel's tween-done
                    // method runs it deactivates the panel, because the new status is not its own.
                    if (nStatus == HeroInfoWindowStatus.ENUM_DETAIL)
                    {
                        GameObject spriteWindow1 = spriteMainHero;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(OFFSET_Y, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);
                        GameObject spriteWindow2 = spriteHeroDetail;
                        Vector3 v3Start2 = spriteWindow2.transform.localPosition;
                        Vector3 v3End2 = new Vector3(v3End1.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;
                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_SKILL)
                    {
                        GameObject spriteWindow1 = spriteMainHero;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(OFFSET_Y, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);
                        GameObject spriteWindow2 = spriteHeroSkill;
                        Vector3 v3Start2 = spriteWindow2.transform.localPosition;
                        Vector3 v3End2 = new Vector3(v3End1.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;
                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_PIC)
                    {
                        GameObject spriteWindow1 = spriteMainHero;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(OFFSET_Y, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);

                        GameObject spriteWindow2 = spriteHeroPic;
                        Vector3 v3Start2 = spriteWindow2.transform.localPosition;
                        Vector3 v3End2 = new Vector3(v3End1.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;
                    }
                    break;
                case HeroInfoWindowStatus.ENUM_DETAIL:
                    // Opening detail from home: main moves from x 0 to DETAIL_X + OFFSET_Y = 200,
                    // and detail starts at 0 - 60 = -60, behind main, then slides out to MAIN_X =
                    // -290.
                    if (nStatus == HeroInfoWindowStatus.ENUM_HOME)
                    {
                        GameObject spriteWindow1 = spriteMainHero;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(DETAIL_X + OFFSET_Y, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);
                        GameObject spriteWindow2 = spriteHeroDetail;
                        Vector3 v3Start2 = new Vector3(v3Start1.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;

                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_SKILL)
                    {
                        // Swapping side panels: main is not moved and is activated only so its x
                        // can be read; skill slides from -290 back to main.x - 60 (140 with main
                        // at 200), while detail starts at 140 and slides out to -290.
                        // OnSkillWindowTweenDone then deactivates skill.
                        spriteMainHero.SetActive(true);
                        GameObject spriteWindow1 = spriteHeroSkill;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);
                        GameObject spriteWindow2 = spriteHeroDetail;
                        Vector3 v3Start2 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;

                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_PIC)
                    {
                        spriteMainHero.SetActive(true);
                        GameObject spriteWindow1 = spriteHeroPic;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);

                        GameObject spriteWindow2 = spriteHeroDetail;
                        Vector3 v3Start2 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;

                    }
                    break;
                case HeroInfoWindowStatus.ENUM_SKILL:
                    // Opening skill from home uses the same positions as opening detail from home:
                    // main to 200, skill from -60 to -290.
                    if (nStatus == HeroInfoWindowStatus.ENUM_HOME)
                    {
                        GameObject spriteWindow1 = spriteMainHero;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(DETAIL_X + OFFSET_Y, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);
                        GameObject spriteWindow2 = spriteHeroSkill;
                        Vector3 v3Start2 = new Vector3(v3Start1.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;

                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_DETAIL)
                    {
                        // Detail hides into main.x - 60 while skill comes out from there to
                        // MAIN_X, the mirror of the SKILL to DETAIL case.
                        spriteMainHero.SetActive(true);
                        GameObject spriteWindow1 = spriteHeroDetail;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);
                        GameObject spriteWindow2 = spriteHeroSkill;
                        Vector3 v3Start2 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;

                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_PIC)
                    {
                        spriteMainHero.SetActive(true);
                        GameObject spriteWindow1 = spriteHeroPic;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);

                        GameObject spriteWindow2 = spriteHeroSkill;
                        Vector3 v3Start2 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;

                    }
                    break;
                case HeroInfoWindowStatus.ENUM_PIC:
                    if (nStatus == HeroInfoWindowStatus.ENUM_HOME)
                    {
                        GameObject spriteWindow1 = spriteMainHero;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(DETAIL_X + OFFSET_Y, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);

                        // ShowSmall is called on the picture panel before it starts moving, in
                        // each of the three transitions from home or another side panel into
                        // ENUM_PIC.
                        spriteHeroPic.GetComponent<HeroPicWindow>().ShowSmall();

                        GameObject spriteWindow2 = spriteHeroPic;
                        Vector3 v3Start2 = new Vector3(v3Start1.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;
                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_SKILL)
                    {
                        spriteMainHero.SetActive(true);
                        GameObject spriteWindow1 = spriteHeroSkill;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);

                        spriteHeroPic.GetComponent<HeroPicWindow>().ShowSmall();

                        GameObject spriteWindow2 = spriteHeroPic;
                        Vector3 v3Start2 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;

                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_DETAIL)
                    {
                        spriteMainHero.SetActive(true);
                        GameObject spriteWindow1 = spriteHeroDetail;
                        Vector3 v3Start1 = spriteWindow1.transform.localPosition;
                        Vector3 v3End1 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow1.transform.localPosition.y, spriteWindow1.transform.localPosition.z);

                        spriteHeroPic.GetComponent<HeroPicWindow>().ShowSmall();

                        GameObject spriteWindow2 = spriteHeroPic;
                        Vector3 v3Start2 = new Vector3(spriteMainHero.transform.localPosition.x + OFFSET_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);
                        Vector3 v3End2 = new Vector3(MAIN_X, spriteWindow2.transform.localPosition.y, spriteWindow2.transform.localPosition.z);

                        Tween2Window(spriteWindow1, spriteWindow2, v3Start1, v3End1, v3Start2, v3End2);

                        nDestStatus = nStat;
                    }
                    else if (nStatus == HeroInfoWindowStatus.ENUM_PIC_BIG)
                    {
                        // Leaving the enlarged view: the picture moves from its current spot to
                        // MAIN_X at y 0, scales to GetBigToSmallScale and rotates z from 90 to 0,
                        // reversing the PIC to PIC_BIG tween. Main is reactivated because
                        // OnImageWindowTweenDone turned it off in PIC_BIG, and the arrow is shown
                        // again.
                        spriteMainHero.SetActive(true);
                        Vector3 v3Start = spriteHeroPic.transform.localPosition;
                        Vector3 v3End = new Vector3(MAIN_X, 0, spriteHeroPic.transform.localPosition.z);
                        Vector3 v3StartScale = spriteHeroPic.transform.localScale;
                        Vector3 v3EndScale = spriteHeroPic.GetComponent<HeroPicWindow>().GetBigToSmallScale();
                        Vector3 v3Start1 = new Vector3(0, 0, 90);
                        Vector3 v3End1 = new Vector3(0, 0, 0);

                        TweenScaleAndRotationWindow(spriteHeroPic, v3Start, v3End, v3StartScale, v3EndScale, v3Start1, v3End1);

                        nDestStatus = nStat;

                        ShowArrow();
                    }
                    break;
                case HeroInfoWindowStatus.ENUM_PIC_BIG:
                    if (nStatus == HeroInfoWindowStatus.ENUM_PIC)
                    {
                        // Before enlarging, the picture panel's render queue mode is set to
                        // Automatic with mRQ 800; OnImageWindowTweenDone restores StartAt at
                        // DEPTH_NORMAL when the panel returns to ENUM_PIC.
                        spriteHeroPic.GetComponent<UIPanel>().mIsCustomRQ = UIPanel.RenderQueue.Automatic;
                        spriteHeroPic.GetComponent<UIPanel>().mRQ = 800;
                        Vector3 v3Start = spriteHeroPic.transform.localPosition;
                        // The enlarged target is the centre (x 0, y 0), scaled by
                        // GetSmallToBigScale and rotated to z 90.
                        Vector3 v3End = new Vector3(0.0f, 0, spriteHeroPic.transform.localPosition.z);
                        Vector3 v3StartScale = spriteHeroPic.transform.localScale;
                        Vector3 v3EndScale = spriteHeroPic.GetComponent<HeroPicWindow>().GetSmallToBigScale();
                        Vector3 v3Start1 = new Vector3(spriteHeroPic.transform.localRotation.x, spriteHeroPic.transform.localRotation.y, spriteHeroPic.transform.localRotation.z);
                        Vector3 v3End1 = new Vector3(0f, 0f, 90f);

                        TweenScaleAndRotationWindow(spriteHeroPic, v3Start, v3End, v3StartScale, v3EndScale, v3Start1, v3End1);

                        nDestStatus = nStat;

                        // The arrow is hidden while the picture is enlarged and comes back on the
                        // PIC_BIG to PIC path.
                        HideArrow();
                    }
                    break;
            }
        }

        /// <summary>
        /// Only commits nDestStatus; the main panel is not deactivated here.
        /// </summary>
        public void OnMainWindowTweenDone()
        {
            nStatus = nDestStatus;
        }

        /// <summary>
        /// Commits the status and deactivates detail if the new status is not ENUM_DETAIL, e.g.
        /// after it slid behind the main panel on DETAIL to HOME or DETAIL to SKILL.
        /// </summary>
        public void OnDetailWindowTweenDone()
        {
            nStatus = nDestStatus;

            if (nStatus != HeroInfoWindowStatus.ENUM_DETAIL)
            {
                spriteHeroDetail.SetActive(false);
            }

        }

        /// <summary>
        /// Same rule for the skill panel: it stays active only when the new status is ENUM_SKILL.
        /// </summary>
        public void OnSkillWindowTweenDone()
        {
            nStatus = nDestStatus;

            if (nStatus != HeroInfoWindowStatus.ENUM_SKILL)
            {
                spriteHeroSkill.SetActive(false);
            }

        }

        /// <summary>
        /// Three outcomes: ENUM_PIC sets mRQ to 0 and restores a StartAt render queue at
        /// DEPTH_NORMAL (2940); ENUM_PIC_BIG deactivates the main panel while the picture is
        /// enlarged; any other status deactivates the picture panel.
        /// </summary>
        public void OnImageWindowTweenDone()
        {
            nStatus = nDestStatus;

            if (nStatus == HeroInfoWindowStatus.ENUM_PIC)
            {
                spriteHeroPic.GetComponent<UIPanel>().mRQ = 0;
                spriteHeroPic.GetComponent<UIPanel>().mIsCustomRQ = UIPanel.RenderQueue.StartAt;
                spriteHeroPic.GetComponent<UIPanel>().mStartingRenderQueue = DEPTH_NORMAL;
            }
            else if (nStatus == HeroInfoWindowStatus.ENUM_PIC_BIG)
            {
                spriteMainHero.SetActive(false);
            }
            else
            {
                spriteHeroPic.SetActive(false);
            }
        }

        /// <summary>
        /// Each tween helper sets from and to, rewinds with ResetToBeginning and enables the
        /// component so it plays again from the start; the object needs the matching tween
        /// component.
        /// </summary>
        public void OnWindowTweenRotation(GameObject go, Vector3 v3Start, Vector3 v3End)
        {
            go.GetComponent<TweenRotation>().from = v3Start;
            go.GetComponent<TweenRotation>().to = v3End;
            go.GetComponent<TweenRotation>().ResetToBeginning();
            go.GetComponent<TweenRotation>().enabled = true;
        }

        public void OnWindowTweenScale(GameObject gameObject, Vector3 scaleStart, Vector3 scaleEnd)
        {
            gameObject.GetComponent<TweenScale>().from = scaleStart;
            gameObject.GetComponent<TweenScale>().to = scaleEnd;
            gameObject.GetComponent<TweenScale>().ResetToBeginning();
            gameObject.GetComponent<TweenScale>().enabled = true;
        }

        /// <summary>
        /// 同时做缩放与旋转效果
        /// </summary>
        /// <param name="go">物体</param>
        /// <param name="v3Start">位置开始</param>
        /// <param name="v3End">位置结束</param>
        /// <param name="scaleStart">缩放开始</param>
        /// <param name="scaleEnd">缩放结束</param>
        /// <param name="v3StartRotation">旋转开始</param>
        /// <param name="v3EndRotation">旋转结束</param>
        public void TweenScaleAndRotationWindow(GameObject go, Vector3 v3Start, Vector3 v3End, Vector3 scaleStart, Vector3 scaleEnd, Vector3 v3StartRotation, Vector3 v3EndRotation)
        {
            // Activated first because an inactive object's tween components don't update;
            // position, scale and rotation then start together.
            go.SetActive(true);
            OnWindowTweenPosition(go, v3Start, v3End);
            OnWindowTweenScale(go, scaleStart, scaleEnd);
            OnWindowTweenRotation(go, v3StartRotation, v3EndRotation);
        }

        public void OnWindowTweenPosition(GameObject go, Vector3 v3Start, Vector3 v3End)
        {
            go.GetComponent<TweenPosition>().from = v3Start;
            go.GetComponent<TweenPosition>().to = v3End;
            go.GetComponent<TweenPosition>().ResetToBeginning();
            go.GetComponent<TweenPosition>().enabled = true;
        }

        /// <summary>
        /// Activates both panels before tweening so a hidden side panel appears at its start point;
        /// both position tweens start in the same call.
        /// </summary>
        public void Tween2Window(GameObject spriteWindow1, GameObject spriteWindow2, Vector3 v3Start1, Vector3 v3End1,
                                 Vector3 v3Start2, Vector3 v3End2)
        {
            spriteWindow1.SetActive(true);
            spriteWindow2.SetActive(true);

            OnWindowTweenPosition(spriteWindow1, v3Start1, v3End1);
            OnWindowTweenPosition(spriteWindow2, v3Start2, v3End2);
        }


        /// <summary>
        /// Refreshes the panels for nStatus without re-initialising them for another hero.
        /// </summary>
        public void Refresh()
        {
            RefreshCurrentPage();
        }

        public void ForceRefresh()
        {
        }

        private void Destroy()
        {
        }



        /// <summary>
        /// Hide the arrow
        /// </summary>
        public void HideArrow()
        {
            // The flag is changed together with the object so bLightArrowVisible keeps matching
            // LightArrow.
            LightArrow.SetActive(false);
            bLightArrowVisible = false;
        }

        /// <summary>
        /// Show the arrow
        /// </summary>
        public void ShowArrow()
        {
            LightArrow.SetActive(true);
            bLightArrowVisible = true;
        }


        /// <summary>
        /// Its ordinals 0 to 4 are what SaveOptString stores and DoOpen casts back, so reordering
        /// members changes what saved status values mean.
        /// </summary>
        public enum HeroInfoWindowStatus
        {
            ENUM_HOME,

            /// <summary>
            /// 将领信息界面
            /// </summary>
            ENUM_DETAIL,

            ENUM_SKILL,

            ENUM_PIC,
            ENUM_PIC_BIG,
        }
    }//END class
}
