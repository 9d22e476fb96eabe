/*
 * Idle step of the lottery animation state machine: entry shows the bottom panel and enables
 * buttons, then GotoAgain or GotoExit records a request that CheckTransitions turns into the again
 * or exit state.
 */
using UnityEngine;

namespace Lottery.Anim
{
    public class LotteryAnimStateWait : FSMState
    {
        public LotteryAnimStateWait(StateID stateID, FSMControl exe)
            : base(stateID, exe)
        {
        }

        public override void Enter()
        {
            // Clearing the request on each entry stops a choice from an earlier visit firing again
            // at once.
            next = Next.NONE;
            ex = (LotteryAnimFSM)m_control;
            ex.ShowBottom();
            ex.EnableBtn();
        }

        public override StateID CheckTransitions()
        {
            if(next == Next.AGAIN)
            {
                return StateID.UI_LOTTERY_ANIM_AGAIN;
            }
            if(next == Next.EXIT)
            {
                return StateID.UI_LOTTERY_ANIM_EXIT;
            }
            // Returning its own ID keeps the machine waiting here.
            return m_stateID;
        }

        public void GotoAgain()
        {
            next = Next.AGAIN;
        }

        public void GotoExit()
        {
            next = Next.EXIT;
        }

        enum Next
        {
            NONE,
            AGAIN,
            EXIT,
        }
        Next next;
        LotteryAnimFSM ex;
    }
}
