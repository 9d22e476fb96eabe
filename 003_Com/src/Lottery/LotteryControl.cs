/*
 * Drives the lottery page. It holds the moneyBox, goldBox and vipBox records, lays out the draw
 * buttons, and owns a state machine whose default state is ENTER. The page calls Update every
 * frame, which steps the machine and, once BeginAllStateUpdate has run, refreshes the cost labels
 * and bobs the button groups. Button clicks reach SetGroupMoveUp/Down and LotteryDone, which hand
 * control to the machine only while it is in WAIT; LotteryDone checks funds first. RefreshUserData
 * charges the recorded draw, and SetDropList stores a result list exposed as DropList.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using UI;
using UnityEngine;
using DictBoxType = Com.Cyvenex.H1.DbModel.DictBoxType;

namespace Lottery
{
    /// <summary>
    /// 抽卡状态机运行实体
    /// 
    /// </summary>
    public class LotteryControl : FSMControl
    {
        /// <summary>
        /// Normalised time 0, 0.5 and 1 maps to 0, 1 and 0, so the groups travel from START_POS to
        /// END_POS and back once per period.
        /// </summary>
        private AnimationCurve backBtnCurve = new AnimationCurve(
                new Keyframe(0, 0), new Keyframe(0.5f, 1), new Keyframe(1, 0));
        private Vector3 START_POS = new Vector3(0f, 165f, 0f);
        private Vector3 END_POS = new Vector3(0f, 150f, 0f);
        private float period = 2f;

        public LotteryControl(UI.LotteryPage lotteryPage)
            : base()
        {
            LotteryPage = lotteryPage;
            // InitBoxData must run before InitUIWhenEnter, which reads vipBox.unlockMustVip.
            isShowUiAuthority = false;
            InitBoxData();
            InitUIWhenEnter(this.LotteryPage.moneyBtns, this.LotteryPage.goldBtns, this.LotteryPage.vipBtns);
            InitState();
        }

        //******************************************************
        // 自身属性
        //******************************************************

        private UI.LotteryPage _LotteryPage;
        public UI.LotteryPage LotteryPage
        {
            get { return _LotteryPage; }
            private set { _LotteryPage = value; }
        }

        private bool _isShowUiAuthority = false;
        /// <summary>
        /// ClosePage sets this to true; the constructor resets it to false.
        /// </summary>
        public bool isShowUiAuthority
        {
            get { return _isShowUiAuthority; }
            set { _isShowUiAuthority = value; }
        }

        private LotteryBoxData _moneyBox;
        public LotteryBoxData moneyBox
        {
            get { return _moneyBox; }
            private set { _moneyBox = value; }
        }

        private LotteryBoxData _goldBox;
        public LotteryBoxData goldBox
        {
            get { return _goldBox; }
            private set { _goldBox = value; }
        }

        private LotteryBoxData _vipBox;
        public LotteryBoxData vipBox
        {
            get { return _vipBox; }
            private set { _vipBox = value; }
        }

        /// <summary>
        /// isUpdate gates UpdateLabel and UpdateBackBtn. It stays false until BeginAllStateUpdate,
        /// which also restarts both timers.
        /// </summary>
        private bool isUpdate;
        private float textTimer;
        private float boxTimer;

        public void BeginAllStateUpdate()
        {
            isUpdate = true;
            textTimer = 0f;
            boxTimer = 0f;
        }

        public void UpdateLabel(float delta)
        {
            if (isUpdate)
            {
                textTimer += delta;
                // Labels are rewritten about four times a second: textTimer must exceed 0.25 s and
                // is then reset to 0, dropping any overshoot.
                if (textTimer > 0.25f)
                {
                    LotteryPage.SetMoneyCountLabel(moneyBox.GetMoneyCountLabel());
                    LotteryPage.SetMoneyCostLabel(moneyBox.GetMoneyCostLabel());
                    LotteryPage.SetGoldCountLabel(goldBox.GetGoldCountLabel());
                    LotteryPage.SetGoldCostLabel(goldBox.GetGoldCostLabel());
                    LotteryPage.SetMoneyTenthCost(moneyBox.MoneyCostTenth.ToString());
                    LotteryPage.SetGoldTenthCost(goldBox.MoneyCostTenth.ToString());
                    LotteryPage.SetVipOnceCost(vipBox.costN.ToString());
                    textTimer = 0f;
                }
            }
        }

        public void UpdateBackBtn(float delta)
        {
            if (isUpdate)
            {
                boxTimer += delta;
                // boxTimer wraps to 0 on reaching period, so value stays in [0, 1). Example:
                // boxTimer 1.0 gives 0.5, the curve returns 1, and pos is END_POS (0, 150, 0); at
                // 0 it is START_POS (0, 165, 0).
                if (boxTimer >= period)
                {
                    boxTimer = 0f;
                }
                float value = boxTimer / period;
                value = backBtnCurve.Evaluate(value);

                Vector3 pos = START_POS * (1f - value) + END_POS * value;

                // Every transform in btnFromObjs gets the same position, so they all move
                // together.
                foreach (var group in LotteryPage.btnFromObjs)
                {
                    group.localPosition = pos;
                }
            }
        }

        /// <summary>
        /// 初始化所有宝箱数据
        /// </summary>
        public void InitBoxData()
        {
            // Each box type becomes a LotteryBoxData. Ids 42, 43 and 44 fill moneyBox, goldBox and
            // vipBox; other ids are ignored, and a repeated id keeps the last one read. Later code
            // reads all three without null checks, so each id must be present.
            List<DictBoxType> ds = DictBoxTypeBlo.GetAllBoxTypes();
            foreach (var box in ds)
            {
                LotteryBoxData data = new LotteryBoxData(box);
                switch (data.boxTypeId)
                {
                    case 42:
                        moneyBox = data;
                        break;
                    case 43:
                        goldBox = data;
                        break;
                    case 44:
                        vipBox = data;
                        break;
                }
            }
        }
        /// <summary>
        /// 初始化UI显示，当进入这个3层时
        /// </summary>
        public void InitUIWhenEnter(GameObject money, GameObject gold, GameObject vip)
        {

            // Below the VIP box's unlock level only two groups show, at x = -230 and 230.
            // Otherwise all three show, at -360, 0 and 360. All of them sit at y = -83.
            if (StaticData.userData.VipLevel < vipBox.unlockMustVip)
            {
                Vector3[] contributions = new Vector3[] { new Vector3(-230f, -83f, 0f), new Vector3(230f, -83f, 0f) };
                money.transform.localPosition = contributions[0];
                gold.transform.localPosition = contributions[1];
                money.SetActive(true);
                gold.SetActive(true);
                vip.SetActive(false);
            }
            else
            {
                Vector3[] contributions = new Vector3[] { new Vector3(-360f, -83f, 0f), new Vector3(0f, -83f, 0f), new Vector3(360f, -83f, 0f) };
                money.transform.localPosition = contributions[0];
                gold.transform.localPosition = contributions[1];
                vip.transform.localPosition = contributions[2];
                vip.SetActive(true);
                money.SetActive(true);
                gold.SetActive(true);
            }
        }

        /// <summary>
        /// 初始化状态机
        /// </summary>
        private void InitState()
        {
            // ENTER is added first and made the default, so the machine starts there.
            LotteryStateEnter entering = new LotteryStateEnter(StateID.UI_LOTTERY_ENTER, this);
            m_machine.AddState(entering);
            m_machine.SetDefaultState(entering);
            m_machine.AddState(new LotteryStateWait(StateID.UI_LOTTERY_WAIT, this));
            m_machine.AddState(new LotteryStateMove(StateID.UI_LOTTERY_MOVE, this));
            m_machine.AddState(new LotteryStateDone(StateID.UI_LOTTERY_DONE, this));
            m_machine.AddState(new LotteryStateAnim(StateID.UI_LOTTERY_ANIM, this));
            m_machine.AddState(new LotteryStateExit(StateID.UI_LOTTERY_EXIT, this));
            IsGoUp = false;
            IsGoDown = false;
        }
        /// <summary>
        /// 每次进入 10级抽卡UI 时，对数据进行初始化
        /// </summary>
        public void InitBoxData(List<PlayerBox> result)
        {
            // Applies the player's saved box records. Each record's type is looked up, and records
            // with an unknown type are skipped. The type's Dict_Prop_Id, which must have a value,
            // selects the box to update; other prop values are ignored.
            foreach (var data in result)
            {
                DictBoxType info = DictBoxTypeBlo.GetBoxTypeById(data.BTId);
                if (info != null)
                {
                    DictPropEnum dpe = (DictPropEnum)info.Dict_Prop_Id.Value;
                    switch (dpe)
                    {
                        case DictPropEnum.BronzeBoxFree:
                            moneyBox.Update(data);
                            break;
                        case DictPropEnum.GoldBoxFree:
                            goldBox.Update(data);
                            break;
                        case DictPropEnum.SoulBox:
                            vipBox.Update(data);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 更新UI
        /// </summary>
        public void UpdateUI()
        {
            LotteryPage.InitMoneyBoxUI(moneyBox);
            LotteryPage.InitGoldBoxUI(goldBox);
            LotteryPage.InitVipBoxUI(vipBox);
        }

        /// <summary>
        /// 要移动到的按钮容器
        /// </summary>
        public GameObject MoveBtn
        {
            get { return moveBtn; }
            private set { moveBtn = value; }
        }
        private GameObject moveBtn;
        private bool _isMoveUp = false;
        public bool IsGoUp { get { return _isMoveUp; } private set { _isMoveUp = value; } }

        bool _isMoveDown = false;
        public bool IsGoDown { get { return _isMoveDown; } private set { _isMoveDown = value; } }

        public void SetGroupMoveUp(GameObject moveObj)
        {
            // The two flags are kept mutually exclusive. They and MoveBtn stay set even when the
            // machine is not in WAIT and no move starts.
            MoveBtn = moveObj;
            IsGoUp = true;
            IsGoDown = false;
            CheckToMoveState();
        }
        public void SetGroupMoveDown(GameObject moveObj)
        {
            MoveBtn = moveObj;
            IsGoUp = false;
            IsGoDown = true;
            CheckToMoveState();
        }

        private void CheckToMoveState()
        {
            // Only WAIT can start a move; in any other state the request is dropped. The cast
            // relies on the WAIT state being the LotteryStateWait that InitState registers.
            if (m_machine.GetCurrentStateID() == StateID.UI_LOTTERY_WAIT)
            {
                LotteryStateWait state = (LotteryStateWait)m_machine.GetCurrentState();
                state.GotoMove();
            }
        }
        //==========================================================
        //抽奖点击后数据
        //==========================================================

        public int CurrentBoxTypeId { get; private set; }
        public int CurrentTime { get; private set; }
        public void LotteryDone(int boxTypeId, int curTimes)
        {
            // These are recorded before the checks so GetBoxByType and RefreshUserData see this
            // draw. They stay set even when the draw is refused.
            CurrentBoxTypeId = boxTypeId;
            CurrentTime = curTimes;
            // A single draw without enough funds is blocked unless it is free: the coin box needs
            // its cooldown over and a free draw left, the gem box its cooldown over, and the VIP
            // box is never free.
            if (CurrentTime == 1)
            {
                // Example: a moneyBox single draw with too little money, CDTimeOver true and
                // freeCount 2 passes both tests below and goes ahead as a free draw.
                if (!StaticData.userData.AssetsEnough(GetBoxByType().costType, GetBoxByType().costN))
                {
                    if (CurrentBoxTypeId == moneyBox.boxTypeId && (moneyBox.CDTimeOver() == false || moneyBox.freeCount <= 0))
                    {
                        BoxManager.CreatePopupTextBox(LanguageTools.GetText((int)ReturnStringData.TIP_LOTTERY_CIRCLE_TEN));
                        return;
                    }
                    else if ((CurrentBoxTypeId == goldBox.boxTypeId && goldBox.CDTimeOver() == false) || CurrentBoxTypeId == vipBox.boxTypeId)
                    {
                        BoxManager.CreatePopupTextBox(LanguageTools.GetText((int)ReturnStringData.TIP_LOTTERY_CIRCLE_TEN));
                        return;
                    }
                }
            }
            else if (CurrentTime == 10)
            {
                // A ten-draw has no free path: it is refused whenever MoneyCostTenth cannot be
                // paid in the box's costType. Any count other than 1 or 10 skips both checks.
                if (!StaticData.userData.AssetsEnough(GetBoxByType().costType, GetBoxByType().MoneyCostTenth))
                {
                    BoxManager.CreatePopupTextBox(LanguageTools.GetText((int)ReturnStringData.TIP_LOTTERY_CIRCLE_TEN));
                    return;
                }
            }
            // As in CheckToMoveState, the draw starts only from WAIT; in any other state it is
            // ignored without a popup.
            if (m_machine.GetCurrentStateID() == StateID.UI_LOTTERY_WAIT)
            {
                LotteryStateWait state = (LotteryStateWait)m_machine.GetCurrentState();
                state.GotoDone();
            }
            return;
        }

        /// <summary>
        /// Compares CurrentBoxTypeId with the three boxes in order and returns null for any other
        /// id, so callers such as LotteryDone need it to be one of the three.
        /// </summary>
        public LotteryBoxData GetBoxByType()
        {
            if (CurrentBoxTypeId == moneyBox.boxTypeId)
            {
                return moneyBox;
            }
            else if (CurrentBoxTypeId == goldBox.boxTypeId)
            {
                return goldBox;
            }
            else if (CurrentBoxTypeId == vipBox.boxTypeId)
            {
                return vipBox;
            }
            return null;
        }

        /// <summary>
        /// 更新玩家数据
        /// </summary>
        public void RefreshUserData()
        {
            // Charges the draw recorded by LotteryDone. The free-draw tests here mirror the ones
            // there, so both must change together; otherwise a draw that passed the check as free
            // could be charged, or the reverse.
            if (CurrentBoxTypeId == moneyBox.boxTypeId)
            {
                if (CurrentTime == 1)
                {
                    if (moneyBox.CDTimeOver() && moneyBox.freeCount > 0)
                    {
                        // Example: freeCount 1 with the cooldown over becomes 0, and cdTime moves
                        // CoolDownTime milliseconds past server time, with no money taken. The
                        // next single draw pays costN.
                        moneyBox.freeCount--;
                        moneyBox.cdTime = ServerTimerTool.ServerTime.AddMilliseconds(moneyBox.CoolDownTime);
                    }
                    else
                    {
                        StaticData.userData.AddMoney(-moneyBox.costN);
                    }
                }
                else if (CurrentTime == 10)
                {
                    StaticData.userData.AddMoney(-moneyBox.MoneyCostTenth);
                }
            }
            else if (CurrentBoxTypeId == goldBox.boxTypeId)
            {
                if (CurrentTime == 1)
                {
                    // goldBox has no free count: a finished cooldown alone makes the single draw
                    // free and restarts the cooldown.
                    if (goldBox.CDTimeOver())
                    {
                        goldBox.cdTime = ServerTimerTool.ServerTime.AddMilliseconds(goldBox.CoolDownTime);
                    }
                    else
                    {
                        StaticData.userData.AddRuby(-goldBox.costN);
                    }
                }
                else if (CurrentTime == 10)
                {
                    StaticData.userData.AddRuby(-goldBox.MoneyCostTenth);
                }
            }
            else if (CurrentBoxTypeId == vipBox.boxTypeId)
            {
                // vipBox always charges costN in ruby, whatever CurrentTime is.
                StaticData.userData.AddRuby(-vipBox.costN);
            }
        }

        private List<GambleResult> _dropList;
        public List<GambleResult> DropList
        {
            get { return _dropList; }
            private set { _dropList = value; }
        }
        public void SetDropList(List<GambleResult> ds)
        {
            DropList = ds;
        }

        /// <summary>
        /// Each frame the state machine steps first, then the labels and the button movement;
        /// nothing runs while m_machine is null.
        /// </summary>
        public virtual void Update(float deltaTime)
        {
            if (m_machine != null)
            {
                m_machine.UpdateMachine(deltaTime);
                UpdateLabel(deltaTime);
                UpdateBackBtn(deltaTime);
            }
        }
    }
}
