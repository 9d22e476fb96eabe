/*
 * Runs the mining page. The button handlers only set public flags, such as isTurnLeft,
 * isTurnRight, isBattlehistory and isSearch. The MineralControl state machine receives this page
 * when it is built in DoOpen, and Update advances it each frame with the frame delta. The static
 * selectMine and selectDefender pass the chosen mine and defender slot to the map popups and
 * hero-selection controllers that read them. Closing destroys the map object the state machine
 * holds and drops the machine, so the next open builds a fresh one.
 */
using UnityEngine;
using Com.Cyvenex.H1.Blo;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Mineral.FSM;

namespace UI
{
    public class GumuPage : Page
    {
        public UILabel mineralLabel;                        //挖矿的标签 - 文字
        public GameObject turnLeftBtn;                      //向左拖动的按钮
        public GameObject turnRightBtn;                     //向右
        public GameObject topMask;                          //顶部的黑幕
        public GameObject trumpetBtn;
        public UISprite trumpetIcon;                      //显示喇叭的状态
        public UISprite trumpetCostText;                          //喇叭的开销
        public GameObject searchBtn;                        //搜索战队
        public GameObject battleHistoryBtn;                 //战斗历史纪录按钮
        public MineralLabelCtrl myPlayer;                        //自己的战队显示
        public MineralLabelCtrl enemyPlayer;                        //敌人的战队显示
        public MineralLabelCtrl minePlayer;
        public GameObject RefreshTime;                      //搜索战队刷新的时间
        public GameObject SearchCa;                         //弹出搜索是否消耗元宝的界面
        public bool isTurnLeft;                             //向左拖动中
        public bool isTurnRight;                            //向右拖动中
        public bool isBattlehistory;                        //打开挖矿的战斗历史记录
        /// <summary>
        /// Only a flag; nothing in this page reads or clears it.
        /// </summary>
        public bool isCanRefresh;                           //是否可以刷新对手
        public bool isSearch;                               //搜索战队
        public GumuRuleIntroduce rule;
        public GameObject m_goShow;                         //地图的父节点
        public GameObject m_goBeginSearchPower;
        public GameObject m_goNoMinimalMine;
        public GameObject m_goMinimalMine;
        public UIProgressBar m_spriteProgress;
        public UIProgressBar m_spriteProgressFlash;
        public GameObject m_goHasAttackedBtn;
        public UILabel m_labelMineralCost;                  //搜索的开销

        /// <summary>
        /// Null until DoOpen builds it; Update skips the tick while it is null, and DoClose sets it
        /// back to null.
        /// </summary>
        private MineralControl fsm;
        /// <summary>
        /// Static, so controllers with no reference to the page can read the selection;
        /// MineralMap.ClickBtn writes this and selectDefender together before opening a popup.
        /// </summary>
        public static MineralInfo selectMine;               //选中的矿山
        public static MineralDefender selectDefender;

        /// <summary>
        /// Only sets a flag; the turn itself is not done here.
        /// </summary>
        public void TurnLeft()
        {
            isTurnLeft = true;
        }

        public void TurnRight()
        {
            isTurnRight = true;
        }

        public void ShowBattleHistory()
        {
            isBattlehistory = true;
        }

        /// <summary>
        /// The panel object is activated first, so the rule panel's Invoke calls can run.
        /// </summary>
        public void ShowRule()
        {
            rule.gameObject.SetActive(true);
            rule.OpenIntroduce();
        }

        /// <summary>
        /// Checks two limits before it sets isSearch. The first compares the current defend count
        /// with a cap looked up from the VIP table for the player's VIP level. The second compares
        /// the state machine's search cost with the player's gold. With a cap of 3 and 3 defends,
        /// the first check fails. Either failure shows a text popup and returns with the flag
        /// unchanged.
        /// </summary>
        public void Search()
        {
            int maxCount = DictVIPDataBlo.GetVipCount(StaticData.userData.VipLevel, 0, 87);
            int defendCount = StaticData.gumuData.DefendCount();
            if (defendCount >= maxCount)
            {
                BoxManager.CreatePopupTextBox(
                    LanguageTools.GetText(2529)
                );
                return;
            }
            // Reads fsm, so Search depends on DoOpen having built the state machine.
            if (fsm.m_nSearchCost > StaticData.userData.Gold)
            {
                BoxManager.CreatePopupTextBox(
                    LanguageTools.GetText(2519)
                );
                return;
            }
            isSearch = true;
        }

        protected override void DoOpen()
        {
            Debug.Log("Gumu DoOpen!");

            // Reopening keeps an existing state machine; a new one is built only when none is
            // held.
            if (fsm == null)
            {
                Debug.Log("Gumu New FSM!");
                fsm = new MineralControl(this);
            }

            // The guide flag is set on the first open only, so later opens skip it.
            if (!StaticData.userData.UserGuide.ShowedFlags[14])
            {
                StaticData.userData.UserGuide.SetIsShowed(14);

            }
        }

        void Update()
        {
            if (fsm != null)
            {
                fsm.Update(Time.deltaTime);
            }
        }

        protected override void DoClose()
        {
            Debug.Log("Gumu DoClose");
            // Reads fsm.m_preMap, so DoClose depends on a state machine having been built by
            // DoOpen; the machine is then dropped.
            Destroy(fsm.m_preMap);
            fsm = null;
            // Guide progress is sent to the server only when the guide has been marked shown.
            if (StaticData.userData.UserGuide.IsShowed)
            {
                GuideManager.Instance.UpdateLevelIdToServer();
            }
        }

    }
}
