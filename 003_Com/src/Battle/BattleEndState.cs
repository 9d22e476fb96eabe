/*
 * Final battle state: entering it stops the battle, removes both camps' characters, empties the
 * object pools and pending delayed events, and hands control back to the UI.
 */
using UnityEngine;

namespace Battle
{
    public class BattleEndState : BattleFieldState
    {
        public BattleEndState(BattleManager bm)
            : base(bm)
        {
            state = BattleStateType.END;
        }

        override public void Enter()
        {
            battleManager.runing = false;
            battleManager.ClearCharactors(CampType.BOTH);
            ObjectPoolManager.ClearAll();
            EventDelayManger.GetInstance().ClearAllEvent();
            ManagerController.instance.BattleToUI(false);
        }

        override public void Leave()
        {

        }

        override public void OrderedUpdate(float deltaTime)
        {

        }
    }
}
