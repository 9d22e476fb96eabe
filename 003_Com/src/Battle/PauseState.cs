/*
 * A state whose Enter, Leave and OrderedUpdate are all empty, so while it is active its update
 * ticks no characters.
 */
using UnityEngine;

namespace Battle
{
    public class PauseState : BattleFieldState
    {
        public PauseState(BattleManager bm) : base(bm)
        {
            state = BattleStateType.RESOURCES_LOAD;
        }

        override public void Enter()
        {
        }

        override public void Leave()
        {

        }

        override public void OrderedUpdate(float deltaTime)
        {

        }
    }
}
