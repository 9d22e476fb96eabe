using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 亡灵缠绕: when its owner dies, every step takes effect on the killer.
    /// </summary>
    public class DeadTwine : ImmediateSkill
    {
        public override void DeadCast(BattleCharactor dead, BattleCharactor killer)
        {
            if (killer == null || killer.pForceEnd)
            {
                return;
            }
            foreach (BattleOnceCast onceCast in eventOnceSkill)
            {
                List<BattleCharactor> effectList = new List<BattleCharactor>();
                effectList.Add(killer);
                Effect(onceCast, effectList);
            }
        }
    }
}
