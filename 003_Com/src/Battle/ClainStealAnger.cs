using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 窃取怒气: a chain that takes anger from each character it hits and gives it to the caster,
    /// the step's value at most, instead of dealing damage.
    /// </summary>
    public class ClainStealAnger : ClainProjectSkill
    {
        public override void ExportHandle(BattleOnceCast onceCast, List<BattleCharactor> effectList)
        {
            float value = GetExportValue(onceCast);
            foreach (BattleCharactor target in new List<BattleCharactor>(effectList))
            {
                if (target == null || target.pForceEnd)
                {
                    continue;
                }
                float steal = target.pEnergy < value ? target.pEnergy : value;
                target.AddAnger(-steal, true);
                attacker.AddAnger(steal, true);
                LoadBuffers(onceCast, target, false);
            }
            LoadBuffers(onceCast, attacker, true);
        }
    }
}
