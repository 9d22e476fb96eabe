/*
 * A state that, on entry, asks the result controller to run the lottery again.
 */
namespace Lottery.Anim
{
	using UnityEngine;
	public class LotteryAnimStateAgain : FSMState
	{
		public LotteryAnimStateAgain(StateID id, FSMControl machine)
			: base(id, machine)
		{

		}

		public override void Enter()
		{
			LotteryAnimFSM fsm = (LotteryAnimFSM)m_control;
			
			fsm.Control.LotteryAgain();
		}
        
	}
}
