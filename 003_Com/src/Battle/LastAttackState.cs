/*
 * Plays the final-blow effect in slow motion. Enter shows the animation and slows game time to
 * 0.3. The update restores normal speed once more than 0.3 of time has accumulated, and moves to
 * CELEBRATE at 2.0.
 */
using UnityEngine;

namespace Battle
{
    public class LastAttackState : BattleFieldState
    {
        private float timer;
        public LastAttackState(BattleManager a)
            : base(a)
        {
            state = BattleStateType.LAST_ATTACK_STATE;
        }

        override public void Enter()
        {
            battleManager.lastAttackObj.SetActive(true);
            battleManager.lastAttackObj.GetComponent<Animator>().Play("lastAttack");
            Time.timeScale = 0.3f;
            timer = 0;
            // ClearObj runs on the player's characters after a win and on the rivals after a loss.
            if ( battleManager.playerWining )
            {
                foreach ( var item in battleManager.myCharactors )
                {
                    item.ClearObj ( );
                }
            }
            else
            {
                
                foreach ( var item in battleManager.rivalCharactors )
                {
                    item.ClearObj ( );
                }
            }
            
        }
        public override void OrderedUpdate(float deltaTime)
        {
            timer += deltaTime;
            if (timer >= 2.0f)
            {
                battleManager.SwitchState(BattleStateType.CELEBRATE);
            }
            else if (timer > 0.3f)
            {
                Time.timeScale = 1;
            }
        }

        /// <summary>
        /// Normal speed is restored again here, since a single update can reach 2.0 and switch
        /// before the restore branch runs.
        /// </summary>
        public override void Leave()
        {
            Time.timeScale = 1;
        }

    }
}
