/*
 * Sets up each wave's fight. It reseeds both battle random generators from the stored seeds,
 * places the characters, resets the round count and moves straight on to BATTLING.
 */
using UnityEngine;

namespace Battle
{
    public class BattlePrepareState : BattleFieldState
    {


        public BattlePrepareState(BattleManager bm) : base(bm)
        {
            state = BattleStateType.BATTLE_PREPARE;
            
        }

        override public void Enter()
        {
            //战斗随机种子
            BattleRandom.SetSeed(StaticData.seed);
            BattleRandom.SetSeedOther(StaticData.randomSeed);

            battleManager.InitPosition();
            BattleUIObj.GetInstance().ResetRoundNum();
            battleManager.SwitchState(BattleStateType.BATTLING);
            // Round counting is turned on after the switch call, and BattlingState.Leave turns it
            // off again.
            battleManager.roundCountStart = true;

        }

        public void ReadyCharactors()
        {

        }

        override public void OrderedUpdate(float deltaTime)
        {

        }
    }
}
