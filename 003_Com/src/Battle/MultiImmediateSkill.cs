using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 多目标的瞬发: takes effect on the nearest characters of the step's side, as many as the
    /// selector's number (all of them when it is below 1).
    /// </summary>
    public class MultiImmediateSkill : ImmediateSkill
    {
        protected override void CastOnce(BattleOnceCast onceCast)
        {
            List<BattleCharactor> candidates = factory.GetCharactors(GetCorrectCamp(onceCast.camp));
            candidates.Sort((a, b) => UnityEngine.Mathf.Abs(a.pPosition.x - attacker.pPosition.x).CompareTo(UnityEngine.Mathf.Abs(b.pPosition.x - attacker.pPosition.x)));
            int count = onceCast.selectStrategy != null ? (int)onceCast.selectStrategy.multiRate : 0;
            if (count >= 1 && count < candidates.Count)
            {
                candidates.RemoveRange(count, candidates.Count - count);
            }
            eventTarget = candidates;
            Effect(onceCast, eventTarget);
        }
    }
}
