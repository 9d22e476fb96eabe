/*
 * Sub-UI state: on entry it shows the BeforeUI and loads it with the control's chapterData, drives
 * its UIUpdate each frame, and hides it again on exit. CloseSubUI returns to the main state, and
 * WriteActorEnd leads to the exit state.
 */
using UnityEngine;
using UI;

namespace SpeBattle
{
		public class SpeBattleStateSubUI : FSMState
		{
				private Next NextState;

				private enum Next
				{
						NONE,
						MAIN,
						EXIT}
		;

				public SpeBattleStateSubUI (StateID id, FSMControl machine) : base(id, machine)
				{
				}

				public override void Enter ()
				{
						NextState = Next.NONE;
						((SpeBattleControl)m_control).openBeforeUIFunc ();
						((SpeBattleControl)m_control).Page.BeforeUI.InitUI (((SpeBattleControl)m_control).chapterData);
						base.Enter ();
				}

				public override StateID CheckTransitions ()
				{
						if (NextState == Next.EXIT) {
								return StateID.UI_SPE_BATTLE_EXIT;
						} else if (NextState == Next.MAIN) {
								return StateID.UI_SPE_BATTLE_MAIN;
						}
						return m_stateID;
				}

				public override void Update (float deltaTime)
				{
						((SpeBattleControl)m_control).Page.BeforeUI.UIUpdate (deltaTime);
						// An exit request replaces a pending return to main, and CheckTransitions
						// also tests EXIT first.
						if (((SpeBattleControl)m_control).WriteActorEnd) {
								NextState = Next.EXIT;
						}
						base.Update (deltaTime);
				}

				public override void Exit ()
				{
						((SpeBattleControl)m_control).closeBeforeUIFunc ();
						base.Exit ();
				}

				public void CloseSubUI ()
				{
						NextState = Next.MAIN;
				}
		}
}
