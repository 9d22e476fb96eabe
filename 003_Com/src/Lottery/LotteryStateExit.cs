using UnityEngine;

namespace Lottery
{
    /// <summary>
    /// Final state: puts the panels back in place and closes the group.
    /// </summary>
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

            // Panels go back to the origin and bottom buttons are hidden so the next opening
            // starts from a clean layout.
            ResetGroup();

            lotteryControl.GetGroup.Close();

            base.Enter();
        }

        private void ResetGroup()
        {
            ResetMoveGroup(lotteryControl.GetGroup.midGroup);

            ResetMoveGroup(lotteryControl.GetGroup.leftGroup);

            ResetMoveGroup(lotteryControl.GetGroup.rightGroup);

            lotteryControl.GetGroup.LeftBottomButton.SetActive(false);

            lotteryControl.GetGroup.MidBottomButton.SetActive(false);

            lotteryControl.GetGroup.RightBottomButton.SetActive(false);
        }

        private void ResetMoveGroup(GameObject group)
        {
            group.transform.localPosition = Vector3.zero;
        }
    }
}
