/*
 * The lottery page's view. It creates a LotteryControl each time the page opens, steps it every
 * frame, and forwards button clicks to it. It also exposes the label setters and box-UI hooks that
 * the controller calls. Some draw buttons double as guide steps that advance the tutorial instead
 * of drawing.
 */
using UnityEngine;

namespace UI
{

    public class LotteryPage : Page
    {
        public GameObject moneyBtns;
        public GameObject goldBtns;
        public GameObject vipBtns;
        public GameObject moneyMoveBtns;
        public GameObject goldMoveBtns;
        public GameObject vipMoveBtns;
        public GameObject LeftBottomButton;
        public GameObject MidBottomButton;
        public GameObject RightBottomButton;
        public UILabel moneyOnceText;
        public UILabel moneyOnceCost;
        public UILabel moneyCountText;
        public UILabel moneyCountCost;
        public UILabel goldOnceCount;
        public UILabel goldOnceCost;
        public UILabel goldCountText;
        public UILabel goldCountCost;
        public UILabel moneyTenthCost;
        public UILabel goldTenthCost;
        public UILabel vipOnceCost;
        public UILabel vipCountText;
        public LotteryHotHero[] vipRareHeroBtns;

        public LotteryHotHero[] VipOrangeHeroBtns;
        public LotteryHotHero[] VipRedHeroBtns;

        /// <summary>
        /// These are the button groups that LotteryControl.UpdateBackBtn moves together.
        /// </summary>
        public Transform[] btnFromObjs;

        private Lottery.LotteryControl LotteryCtrl;

        private void OnEnable()
        {
        }

        protected override void DoOpen()
        {
            // A new controller on each open reloads the box data, lays out the buttons for the
            // current VIP level, and restarts the state machine at ENTER.
            LotteryCtrl = new Lottery.LotteryControl(this);
            GuideManager.Instance.ActionGuide();
            //万能抽奖引导
            if (GuideManager.Instance.IsLotteryClick)
            {
                // IsLotteryClick is set by GambleGoldOnce during guide step 3. Here the guide
                // points at target 4, and the flag is cleared so the hint shows once.
                GuideManager.Instance.ShowGuide(GetComponent<GuideTargets>().gameobjs[4], true, LanguageTools.GetText((int)ReturnStringData.GUIDE_WORDS_7), new Vector3(-360f, -360f, 0f), false);
                GuideManager.Instance.IsLotteryClick = false;
            }
        }

        public override void DoReopen()
        {
        }

        private void Update()
        {
            if (LotteryCtrl != null)
            {
                // RealTime.deltaTime makes the controller's timers follow real time rather than
                // Unity's time scale.
                LotteryCtrl.Update(RealTime.deltaTime);
            }
        }
        //==============================================
        // 按钮事件
        //==============================================
        public void MoneyMoveUp()
        {
            // The money and gold move-up buttons also advance the guide; the VIP and move-down
            // buttons do not.
            LotteryCtrl.SetGroupMoveUp(this.moneyMoveBtns);
            GuideManager.Instance.ActionGuide();
        }
        public void GoldMoveUp()
        {
            LotteryCtrl.SetGroupMoveUp(this.goldMoveBtns);
            GuideManager.Instance.ActionGuide();
        }
        public void VipMoveUp()
        {
            LotteryCtrl.SetGroupMoveUp(this.vipMoveBtns);
        }

        public void MoneyMoveDown()
        {
            LotteryCtrl.SetGroupMoveDown(this.moneyMoveBtns);
        }
        public void GoldMoveDown()
        {
            LotteryCtrl.SetGroupMoveDown(this.goldMoveBtns);
        }
        public void VipMoveDown()
        {
            LotteryCtrl.SetGroupMoveDown(this.vipMoveBtns);
        }
        public void GambleMoneyOnce()
        {
            // During guide step 1 the click only advances the guide, and no draw is made.
            if (StaticData.userData.UserGuide.Action.Id == 1)
            {
                GuideManager.Instance.ActionGuide();
                return;
            }
            LotteryCtrl.LotteryDone(LotteryCtrl.moneyBox.boxTypeId, 1);
        }
        public void GambleMoneyTenth()
        {
            // Ten-draws and the VIP draw are not intercepted by the guide.
            LotteryCtrl.LotteryDone(LotteryCtrl.moneyBox.boxTypeId, 10);
        }

        public void GambleGoldOnce()
        {
            // Guide step 3 likewise only advances the guide. It also sets IsLotteryClick so the
            // next DoOpen shows the follow-up hint.
            if (StaticData.userData.UserGuide.Action.Id == 3)
            {
                GuideManager.Instance.ActionGuide();
                GuideManager.Instance.IsLotteryClick = true;
                return;
            }
            LotteryCtrl.LotteryDone(LotteryCtrl.goldBox.boxTypeId, 1);
        }
        public void GambleGoldTenth()
        {
            LotteryCtrl.LotteryDone(LotteryCtrl.goldBox.boxTypeId, 10);
        }
        public void GambleVip()
        {
            LotteryCtrl.LotteryDone(LotteryCtrl.vipBox.boxTypeId, 1);
        }
        public void CloseResultUI()
        {

        }
        public void LotteryAgain()
        {
        }
        public void ClosePage()
        {
            // This only raises the controller's flag; the page itself is not closed here.
            LotteryCtrl.isShowUiAuthority = true;
        }

        public void SetMoneyCountLabel(string countText)
        {
            // Each setter writes the same text to both labels of its pair, and UpdateLabel calls
            // them about every 0.25 s.
            moneyOnceText.text = countText;
            moneyCountText.text = countText;
        }
        public void SetMoneyCostLabel(string costText)
        {
            moneyOnceCost.text = costText;
            moneyCountCost.text = costText;
        }
        public void SetGoldCountLabel(string countText)
        {
            goldOnceCount.text = countText;
            goldCountText.text = countText;
        }
        public void SetGoldCostLabel(string costText)
        {
            goldOnceCost.text = costText;
            goldCountCost.text = costText;
        }
        public void SetMoneyTenthCost(string tenthCost)
        {
            moneyTenthCost.text = tenthCost;
        }
        public void SetGoldTenthCost(string goldCost)
        {
            goldTenthCost.text = goldCost;
        }
        public void SetVipOnceCost(string vipCost)
        {
            vipOnceCost.text = vipCost;
            vipCountText.text = vipCost;
        }
        public void InitMoneyBoxUI(LotteryBoxData moneyBox)
        {
        }
        public void InitGoldBoxUI(LotteryBoxData goldBox)
        {
        }
        public void InitVipBoxUI(LotteryBoxData vipBox)
        {
            // This matches InitUIWhenEnter, which hides the VIP group below this level, so its
            // hero buttons are left uninitialised.
            if (StaticData.userData.VipLevel < vipBox.unlockMustVip)
            {
                return;
            }

            foreach (var node in vipRareHeroBtns)
            {
                // Every rare button shows the same weekly hero id.
                node.InitHero(vipBox.weekHotheroId);
            }
            // Expects at least three entries in dayHotHeroIds and in both button arrays; the
            // orange and red rows use the same ids.
            for (int i = 0; i < 3; i++)
            {
                VipOrangeHeroBtns[i].InitHero(vipBox.dayHotHeroIds[i]);
                VipRedHeroBtns[i].InitHero(vipBox.dayHotHeroIds[i]);
            }
        }
    }
}
