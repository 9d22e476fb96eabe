using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 瞬发技能: each release step takes effect on its targets at once.
    /// </summary>
    public class ImmediateSkill : BattleSkill
    {
        protected override void CastOnce(BattleOnceCast onceCast)
        {
            SelectTarget(onceCast);
            Effect(onceCast, eventTarget);
        }

        public virtual void Effect(BattleOnceCast skill, List<BattleCharactor> effectList)
        {
            Effect0(skill, effectList);
            ExportHandle(skill, effectList);
        }

        /// <summary>
        /// Runs before the step is applied, so a subclass can change the step for these targets.
        /// </summary>
        protected virtual void Effect0(BattleOnceCast skill, List<BattleCharactor> effectList)
        {
        }
    }
}
