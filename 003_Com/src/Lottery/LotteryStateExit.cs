/*
 * Closes the lottery page after restoring its layout. The three move groups go back to local
 * origin and the three bottom buttons are hidden, so the layout starts from these defaults.
 */
using UnityEngine;

namespace Lottery
{
    public class LotteryStateExit : FSMState
    {
        private LotteryControl lotteryControl;

        public LotteryStateExit(StateID id, FSMControl exe)
            : base(id, exe)
        {

        }

        public override void Enter()
        {
            lotteryControl = (LotteryControl)m_control;

            ResetGroup();

            lotteryControl.LotteryPage.Close();

            base.Enter();
        }

        private void ResetGroup()
        {
            ResetMoveGroup(lotteryControl.LotteryPage.goldMoveBtns);

            ResetMoveGroup(lotteryControl.LotteryPage.moneyMoveBtns);

            ResetMoveGroup(lotteryControl.LotteryPage.vipMoveBtns);

            lotteryControl.LotteryPage.LeftBottomButton.SetActive(false);

            lotteryControl.LotteryPage.MidBottomButton.SetActive(false);

            lotteryControl.LotteryPage.RightBottomButton.SetActive(false);
        }

        private void ResetMoveGroup(GameObject group)
        {
            // Zero matches the lower end position used by LotteryStateMove.
            group.transform.localPosition = Vector3.zero;
        }
    }
}
