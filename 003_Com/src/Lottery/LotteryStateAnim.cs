/*
 * Plays the result panel for a finished draw and waits for it to report back. Enter reads the draw
 * count and box data from the shared LotteryControl and hands them, with the drop list and this
 * state, to the panel. AnimClose leads to the wait state, and AnimAgain leads to the done state,
 * which draws again. A raised isShowUiAuthority flag sends the machine to the exit state instead.
 */
using UnityEngine;
using NetWork.Layer;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;

namespace Lottery
{
    public class LotteryStateAnim : FSMState
    {
        enum Next
        {
            NONE,
            WAIT,
            DONE,
            EXIT
        }

        /// <summary>
        /// Set by AnimClose, AnimAgain or Update; while it is NONE the machine stays in this state.
        /// </summary>
        private Next next;
        private LotteryControl lotteryControl;

        private int boxType;

        private UI.ResultAnimCtrl animControl;

        public LotteryStateAnim(StateID id, FSMControl exe)
            : base(id, exe)
        {

        }

        public override StateID CheckTransitions()
        {
            if (next == Next.WAIT)
            {
                return StateID.UI_LOTTERY_WAIT;
            }
            else if (next == Next.EXIT)
            {
                return StateID.UI_LOTTERY_EXIT;
            }
            else if (next == Next.DONE)
            {
                return StateID.UI_LOTTERY_DONE;
            }
            return StateID.NONE;
        }

        public override void Enter()
        {
            next = Next.NONE;

            lotteryControl = (LotteryControl)m_control;

            boxType = lotteryControl.CurrentTime;

            // The panel is loaded once and reused, but AnimClose and AnimAgain destroy it; Unity's
            // null comparison then treats the destroyed component as null, so the next Enter
            // builds a fresh panel.
            if (animControl == null)
            {
                UnityEngine.Object anim = UnityEngine.Resources.Load("UI/Lottery/ResultPanel");

                GameObject animObject = Object.Instantiate(anim) as GameObject;

                // Parenting it under the lottery page and resetting scale and position places the
                // panel at the page's origin at unit scale.
                animObject.transform.parent = lotteryControl.LotteryPage.transform;

                animObject.transform.localScale = Vector3.one;

                animObject.transform.localPosition = Vector3.zero;

                animControl = animObject.GetComponent<UI.ResultAnimCtrl>();
            }

            animControl.InitAnimData(lotteryControl.GetBoxByType(), boxType, lotteryControl.DropList, this);

            base.Enter();
        }

        public override void Exit()
        {

            base.Exit();
        }

        public override void Update(float dt)
        {
            if (animControl != null)
            {
                animControl.FSMUpdate(dt);
            }

            if (lotteryControl.isShowUiAuthority)
            {
                next = Next.EXIT;
            }
        }

        public void AnimClose()
        {
            Object.Destroy(animControl.gameObject);

            next = Next.WAIT;
        }

        public void AnimAgain()
        {
            Object.Destroy(animControl.gameObject);

            next = Next.DONE;
        }
    }
}
