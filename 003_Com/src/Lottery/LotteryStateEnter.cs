/*
 * Fetches the box list when the lottery opens. Enter sends the request. A successful reply fills
 * LotteryControl's box data, refreshes the UI, starts its per-state updates and moves to the wait
 * state. A failed reply shows a message box whose callback sends the request again.
 */
using NetWork.Layer;
using UnityEngine;

using Com.Cyvenex.H1.Communication;

namespace Lottery
{
    public class LotteryStateEnter : FSMState
    {
        enum Next
        {
            NONE,
            WAIT,
            EXIT,
        }
        /// <summary>
        /// Stays NONE while the request is pending or being retried, which keeps the machine in
        /// this state unless the exit flag is raised.
        /// </summary>
        private Next next;

        private LotteryControl lotteryControl;

        public LotteryStateEnter(StateID id, FSMControl exe)
            : base(id, exe)
        {

        }

        public override StateID CheckTransitions()
        {
            if (next == Next.EXIT)
            {
                return StateID.UI_LOTTERY_EXIT;
            }
            if (next == Next.WAIT)
            {
                return StateID.UI_LOTTERY_WAIT;
            }
            return StateID.NONE;
        }

        public override void Enter()
        {
            next = Next.NONE;

            lotteryControl = (LotteryControl)m_control;

            AskLotteryData();

            base.Enter();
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
        #region Network
        /// <summary>
        /// Send Network
        /// </summary>
        private void AskLotteryData()
        {
            CSAskBoxList send = new CSAskBoxList();
            NetManager.instance.SendHttp(10076, send, AskLotteryDataDone, true);
        }
        /// <summary>
        /// Receive Data
        /// </summary>
        /// <param name="pak"></param>
        private void AskLotteryDataDone(Packet pak, bool type)
        {
            if (type)
            {
                SCAskBoxList sc = (SCAskBoxList)pak.Pro;

                lotteryControl.InitBoxData(sc.boxes);

                lotteryControl.UpdateUI();

                // Runs before next becomes WAIT, so the box data and UI are ready when the wait
                // state starts.
                lotteryControl.BeginAllStateUpdate();

                next = Next.WAIT;
            }
            else
            {
                // Retries happen only through this box, and next is left unchanged, so each
                // failure waits for the player before Dele resends.
                BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2407), Dele);
            }
        }
        #endregion

        private void Dele()
        {
            AskLotteryData();
        }
    }
}
