/*
 * Card state for the case where IsEat is true. Entering shows the matching background, snaps the
 * picture window to half scale and a 360-degree rotation, and subscribes to the mask click. Update
 * counts time in units of period, so frameTimer reaches 1 after 0.8 s. Between 1 and 1.5 it slides
 * the window up 100 units; past 1.5 it snaps it to the top and shows the label. A first click
 * skips to that end pose, and a click once the label is visible requests EXIT.
 */
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    /// <summary>
    /// 3. 转卡片（已有卡)
    /// 
    /// </summary>
    public class LGNHStateHad : FSMState
    {
        private float frameTimer;
        private LGNHFSMControl Exe;
        private UI.LotteryGetNewHero Ui;
        private bool isPress;
        private bool isSetStep2;
        private float period = 0.8f;
        private AnimationCurve curve = new AnimationCurve(
            new Keyframe(0, 0), new Keyframe(1, 1));

        private Vector3 STEP_1_POS = Vector3.zero;
        private Vector3 STEP_2_POS = new Vector3(0f, 100f, 0f);
        private Vector3 STEP_1_SCALE = new Vector3(0.01f, 0.01f, 0.01f);
        private Vector3 STEP_2_SCALE = new Vector3(0.5f, 0.5f, 0.5f);
        private Vector3 STEP_1_EULER = Vector3.zero;
        private Vector3 STEP_2_EULER = new Vector3(0f, 0f, 360f);

        public LGNHStateHad(StateID SERIAL, FSMControl exe)
            : base(SERIAL, exe)
        {
            Exe = (LGNHFSMControl)this.m_control;
            Ui = Exe.NewHeroUI;
        }

        /// <summary>
        /// 首先会被调用
        /// </summary>
        public override void Enter()
        {
            isPress = false;
            isSetStep2 = false;
            Exe.ShowHadBG();
            frameTimer = 0f;
            RePositionStep1();
            UIEventListener.Get(Ui.notStateMask).onClick += NotStateMaskClick;
        }

        public override StateID CheckTransitions()
        {
            if (isPress)
            {
                return StateID.UI_LOTTERY_GETHERO_EXIT;
            }
            return base.CheckTransitions();
        }
        public override void Update(float deltaTime)
        {
            frameTimer += deltaTime / period;
            if (frameTimer < 1f)
            {
                float value = curve.Evaluate(frameTimer);
            }
            else if (frameTimer < 1.5f)
            {
                if (!isSetStep2)
                {
                    RePositionStep1();
                    isSetStep2 = true;
                }
                // Example: at frameTimer 1.25 the curve input is (1.25 - 1) * 2 = 0.5, which this
                // 0-to-1 curve maps to 0.5, placing the window at (0, 50, 0).
                float value = curve.Evaluate((frameTimer - 1f) * 2f);
                Ui.picWindow.transform.localPosition = STEP_1_POS * (1f - value) + STEP_2_POS * value;
            }
            else if (!Ui.hero_had.gameObject.activeSelf)
            {
                // This runs only while the label is inactive, so the snap and the label text
                // happen once per entry even though Update keeps running.
                RePositionStep2();
                ShowHadLabel();
            }
        }
        public override void Exit()
        {
            // This must mirror the += in Enter; without it each re-entry would add another
            // handler, and one click would fire several times.
            UIEventListener.Get(Ui.notStateMask).onClick -= NotStateMaskClick;
        }

        private void NotStateMaskClick(GameObject go)
        {
            if (frameTimer < 1.5f)
            {
                // Setting 1.5 makes Update skip the slide, and because ShowHadLabel activates the
                // label, it also skips the final snap.
                frameTimer = 1.5f;
                RePosition();
                ShowHadLabel();
            }
            else if (Ui.hero_had.gameObject.activeSelf)
            {
                isPress = true;
            }
        }

        private void RePositionStep1()
        {
            Ui.picWindow.transform.localScale = STEP_2_SCALE;
            Ui.picWindow.transform.localEulerAngles = STEP_2_EULER;
        }
        private void RePositionStep2()
        {
            Ui.picWindow.transform.localPosition = STEP_2_POS;
        }
        private void RePosition()
        {
            RePositionStep1();
            RePositionStep2();
        }

        private void ShowHadLabel()
        {
            Ui.hero_had.gameObject.SetActive(true);
            Ui.hero_had.text = string.Format(LanguageTools.GetText((int)ReturnStringData.TIP_LOTTERY_LIMIT), UIEquipment.GetEquipById(Exe.Hero.shardId).Name, Exe.Hero.returnShardCount).Replace("\\n", "\n");
        }
    }
}
