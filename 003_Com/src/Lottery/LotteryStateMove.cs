/*
 * Slides the selected button group vertically between local y 0 and y 375 over 0.4 seconds, then
 * returns to the wait state. Enter picks the direction from LotteryControl's IsGoUp and IsGoDown
 * flags, Update eases the position along a curve, and Exit snaps the group to its end point.
 */
using UnityEngine;

namespace Lottery
{
    public class LotteryStateMove : FSMState
    {
        enum Next
        {
            NONE,
            WAIT,
            EXIT,
        }

        private Next next;
        private LotteryControl lotteryControl;

        private float time;

        private GameObject selectGroup;

        private Vector3 startPos;

        private Vector3 endPos;

        /// <summary>
        /// Duration in seconds; time is divided by it, so at dt 0.1 time grows by 0.25 per frame
        /// and reaches 1 after four frames.
        /// </summary>
        private float timeScale = 0.4f;

        /// <summary>
        /// Eases from 0 at t 0 with a flat start up to 1 at t 1.
        /// </summary>
        private AnimationCurve posCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 0f), new Keyframe(1f, 1f, 1f, 0f));

        public LotteryStateMove(StateID id, FSMControl exe)
            : base(id, exe)
        {

        }

        public override StateID CheckTransitions()
        {
            if (next == Next.EXIT)
            {
                return StateID.UI_LOTTERY_EXIT;
            }
            else if (next == Next.WAIT)
            {
                return StateID.UI_LOTTERY_WAIT;
            }
            return StateID.NONE;
        }

        public override void Enter()
        {
            next = Next.NONE;

            lotteryControl = (LotteryControl)m_control;

            time = 0;

            selectGroup = lotteryControl.MoveBtn;

            // With neither flag set, startPos and endPos keep their values from the previous
            // entry, or zero on the first entry.
            if (lotteryControl.IsGoUp)
            {
                startPos = new Vector3(0, 0, 0);

                endPos = new Vector3(0, 375f, 0);
            }
            else if (lotteryControl.IsGoDown)
            {
                endPos = new Vector3(0, 0, 0);

                startPos = new Vector3(0, 375f, 0);
            }

            selectGroup.transform.localPosition = startPos;

            base.Enter();
        }

        public override void Update(float dt)
        {
            time += dt / timeScale;

            float percent = posCurve.Evaluate(time);

            selectGroup.transform.localPosition = ((1f - percent) * startPos + percent * endPos);

            if (time >= 1f)
            {
                next = Next.WAIT;
            }

            // Checked after the WAIT test, so a raised exit flag wins even on the frame the slide
            // finishes.
            if (lotteryControl.isShowUiAuthority)
            {
                next = Next.EXIT;
            }
        }

        public override void Exit()
        {
            selectGroup.transform.localPosition = endPos;

            base.Exit();
        }
    }
}
