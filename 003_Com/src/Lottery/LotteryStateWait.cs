/*
 * Idles between lottery actions until outside code calls GotoMove or GotoDone, or the exit flag is
 * raised. GotoDone leads to the done state, which sends a draw request, and GotoMove leads to the
 * move state. On entry it may advance the tutorial.
 */
using UnityEngine;

using UI;

namespace Lottery
{
    public class LotteryStateWait : FSMState
    {
        enum Next
        {
            NONE,
            MOVE,
            LOTTERY,
            EXIT,
        }
        private Next next;
        private LotteryControl lotteryControl;

        public LotteryStateWait(StateID id, FSMControl exe)
            : base(id, exe)
        {

        }

        public override StateID CheckTransitions()
        {
            if (next == Next.EXIT)
            {
                return StateID.UI_LOTTERY_EXIT;
            }
            if (next == Next.MOVE)
            {
                return StateID.UI_LOTTERY_MOVE;
            }
            if (next == Next.LOTTERY)
            {
                return StateID.UI_LOTTERY_DONE;
            }
            return StateID.NONE;
        }

        public override void Enter()
        {
            next = Next.NONE;

            lotteryControl = (LotteryControl)m_control;

            base.Enter();

            // The guide advances only when the guide action id is 1 or 3 and the guide step is 3,
            // and only after base.Enter has run.
            if ((StaticData.userData.UserGuide.Action.Id == 1
                 && GuideManager.Instance.GuideStep == 3)
               || (StaticData.userData.UserGuide.Action.Id == 3
                   && GuideManager.Instance.GuideStep == 3))
            {
                Debug.Log("Lottery Enter Guide");

                GuideManager.Instance.ActionGuide();
            }
        }

        public override void Update(float dt)
        {
            base.Update(dt);

            if (lotteryControl.isShowUiAuthority)
            {
                next = Next.EXIT;
            }
        }

        public override void Exit()
        {
            base.Exit();
        }

        public void GotoMove()
        {
            next = Next.MOVE;
        }

        /// <summary>
        /// Maps to UI_LOTTERY_DONE in CheckTransitions, not to a state named after LOTTERY.
        /// </summary>
        public void GotoDone()
        {
            next = Next.LOTTERY;
        }
    }
}
