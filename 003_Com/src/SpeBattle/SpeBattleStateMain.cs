/*
 * Main state of the special-chapter machine. It hides the BeforeUI on entry, moves to the sub-UI
 * state after OpenSubUI, and moves to the exit state once WriteActorEnd is set.
 */
using UnityEngine;
using UI;

namespace SpeBattle
{
		public class SpeBattleStateMain : FSMState
		{
				private Next NextState;

				private enum Next
				{
						NONE,
						SUBUI,
						EXIT}
		;

				public SpeBattleStateMain (StateID id, FSMControl machine) : base(id, machine)
				{
				}

				public override void Enter ()
				{
						// Reset so that a request left over from an earlier visit does not fire
						// again.
						NextState = Next.NONE;
						((SpeBattleControl)m_control).closeBeforeUIFunc ();
						base.Enter ();
				}

				public override StateID CheckTransitions ()
				{
						if (NextState == Next.EXIT) {
								return StateID.UI_SPE_BATTLE_EXIT;
						} else if (NextState == Next.SUBUI) {
								return StateID.UI_SPE_BATTLE_SUBUI;
						}
						return m_stateID;
				}

				public override void Update (float deltaTime)
				{
						if (((SpeBattleControl)m_control).WriteActorEnd) {
								NextState = Next.EXIT;
						}
						base.Update (deltaTime);
				}

				public void OpenSubUI ()
				{
						NextState = Next.SUBUI;
				}
		}
}
