using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 爆炸投掷物: the projectile bursts where it hits, on every character of the step's side
    /// within the step's range of that point.
    /// </summary>
    public class ProjectAoeSkill : SingleProjectSkill
    {
        public override void ProjectEffect(BattleCharactor target, SkillProjector projector)
        {
            BattleOnceCast onceCast = projector.onceCast;
            CampType camp = GetCorrectCamp(onceCast.camp);
            List<BattleCharactor> effectList = factory.GetCharactorByRange(target.pPosition.x, onceCast.basicInfo.disSkillCheck, camp);
            ExportHandle(onceCast, effectList);
        }
    }
}
