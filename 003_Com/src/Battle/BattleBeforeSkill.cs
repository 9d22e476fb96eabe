/*
 * Passive skill whose Load and ClearObj overrides are empty, adding no behaviour.
 */
using UnityEngine;

namespace Battle
{
    public class BattleBeforeSkill:PassitiveSkill
    {
        public BattleBeforeSkill():base()
        { }
        public override void Load()
        {
        }
        

        public override void ClearObj()
        {
            
        }
    }
}
