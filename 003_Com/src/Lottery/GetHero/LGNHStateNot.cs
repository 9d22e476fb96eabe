/*
 * Card state for the case where IsEat is false. Entering shows its background, snaps the picture
 * window to half scale and a 360-degree rotation, and subscribes to the mask click. Update counts
 * time in units of the 0.8 s period and, once past 1, re-applies that pose a single time. A click
 * during the first period jumps the timer to 1; any later click requests the ANIM state.
 */
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    /// <summary>
    /// 2. 转卡片（无卡）
    /// 
    /// </summary>
    public class LGNHStateNot : FSMState
    {
        private float frameTimer;
        private LGNHFSMControl Exe;
        private UI.LotteryGetNewHero Ui;
        private bool isPress;
        private bool isUnlimited;
        private float period = 0.8f;
        private AnimationCurve curve = new AnimationCurve(
                new Keyframe(0, 0), new Keyframe(1, 1));
        private Vector3 STEP_1_SCALE = new Vector3(0.01f, 0.01f, 0.01f);
        private Vector3 STEP_2_SCALE = new Vector3(0.5f, 0.5f, 0.5f);
        private Vector3 STEP_1_EULER = Vector3.zero;
        private Vector3 STEP_2_EULER = new Vector3(0f, 0f, 360f);


        public LGNHStateNot(StateID SERIAL, FSMControl exe)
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
            isUnlimited = false;
            Exe.ShowNotBG();
            frameTimer = 0f;
            RePosition();
            UIEventListener.Get(Ui.notStateMask).onClick += NotStateMaskClick;
        }

        public override StateID CheckTransitions()
        {
            if (isPress)
            {
                return StateID.UI_LOTTERY_GETHERO_ANIM;
            }
            return base.CheckTransitions();
        }

        public override void Update(float deltaTime)
        {
            frameTimer += deltaTime / period;
            if (frameTimer <= 1f)
            {
                float value = curve.Evaluate(frameTimer);
            }
            else
            {
                if (isUnlimited == false)
                {
                    // isUnlimited makes this pose write happen once per entry rather than on every
                    // frame after the period.
                    RePosition();
                    isUnlimited = true;
                }
            }
        }

        public override void Exit()
        {
            UIEventListener.Get(Ui.notStateMask).onClick -= NotStateMaskClick;
        }

        private void NotStateMaskClick(GameObject go)
        {
            if (frameTimer <= 1f)
            {
                // Setting exactly 1 keeps the <= test true until the next Update adds time, so a
                // second click in the same frame only snaps again. After that Update, the next
                // click sets isPress.
                frameTimer = 1f;
                RePosition();
            }
            else
            {
                isPress = true;
            }
        }

        private void RePosition()
        {
            Ui.picWindow.transform.localScale = STEP_2_SCALE;
            Ui.picWindow.transform.localEulerAngles = STEP_2_EULER;
        }
    }
}
