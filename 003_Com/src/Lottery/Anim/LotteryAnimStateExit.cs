/*
 * A state that, on entry, tells the result controller to close the result screen.
 */
namespace Lottery.Anim
{
	using UnityEngine;
	public class LotteryAnimStateExit : FSMState
	{
		public LotteryAnimStateExit(StateID id, FSMControl machine)
			: base(id, machine)
		{

		}

		public override void Enter()
		{
			LotteryAnimFSM fsm = (LotteryAnimFSM)m_control;
			fsm.Control.CloseResultUI();
		}
	}
}
