/*
 * Final state: entering it calls the control's closePageFunc, which closes the owning page.
 */
using UnityEngine;

namespace SpeBattle
{
		public class SpeBattleStateExit : FSMState
		{
				public SpeBattleStateExit (StateID id, FSMControl machine) : base(id, machine)
				{
				}

				public override void Enter ()
				{
						((SpeBattleControl)m_control).closePageFunc ();
						base.Enter ();
				}
		}
}
