using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 随机多目标的瞬发: takes effect on distinct random characters of the step's side, as many as
    /// the selector's number (at least one).
    /// </summary>
    public class RandomMultiSkill : ImmediateSkill
    {
        protected override void CastOnce(BattleOnceCast onceCast)
        {
            List<BattleCharactor> candidates = factory.GetCharactors(GetCorrectCamp(onceCast.camp));
            int count = onceCast.selectStrategy != null ? (int)onceCast.selectStrategy.multiRate : 1;
            eventTarget = new List<BattleCharactor>();
            foreach (int index in BattleTools.MultiRandomFromRange(candidates.Count, count < 1 ? 1 : count))
            {
                eventTarget.Add(candidates[index]);
            }
            Effect(onceCast, eventTarget);
        }
    }
}
