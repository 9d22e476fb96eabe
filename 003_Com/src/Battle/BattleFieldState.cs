/*
 * Base class for the battle state machine. Each state holds the shared BattleManager and its own
 * state tag, and the manager drives it through Enter, OrderedUpdate and Leave around each switch.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Battle
{
    public class BattleFieldState
    {
        public BattleManager battleManager;
        public BattleStateType state;
        public BattleFieldState(BattleManager bm)
        {
            battleManager = bm;
        }

        virtual public void Enter()
        {
        }

        virtual public void Leave()
        {

        }

        /// <summary>
        /// The default per-frame step ticks every player character, then every rival. Missing
        /// lists, empty lists and null entries are skipped. A subclass that overrides this without
        /// calling base stops the characters from updating.
        /// </summary>
        virtual public void OrderedUpdate(float deltaTime)
        {
            List<BattleCharactor> myCharactors = battleManager.myCharactors;
            if (myCharactors != null && myCharactors.Count > 0)
            {
                foreach (var item in myCharactors)
                {
                    if (item != null )
                    {
                        item.OrderedUpdate(deltaTime);
                    }
                }
            }
            List<BattleCharactor> rivalCharactors = battleManager.rivalCharactors;
            if (rivalCharactors != null && rivalCharactors.Count > 0)
            {
                foreach (var item in rivalCharactors)
                {
                    if (item != null)
                    {
                        item.OrderedUpdate(deltaTime);
                    }
                }
            }
            
        }

        

        virtual public void Clear()
        {

        }

        /// <summary>
        /// State changes are handed to the manager instead of being made here.
        /// </summary>
        public void SwitchTo(BattleStateType state)
        {
            battleManager.SwitchState(state);
        }
    }
}
