using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 噬血者: strikes one random character of the step's side and heals the caster by the blood
    /// the strike took.
    /// </summary>
    public class RandomBloodThirstv : ImmediateSkill
    {
        protected override void CastOnce(BattleOnceCast onceCast)
        {
            List<BattleCharactor> candidates = factory.GetCharactors(GetCorrectCamp(onceCast.camp));
            // eventTarget is replaced before the empty check, so a side with no characters leaves
            // it empty.
            eventTarget = new List<BattleCharactor>();
            if (candidates.Count == 0)
            {
                return;
            }
            BattleCharactor target = candidates[BattleRandom.Range(0, candidates.Count)];
            eventTarget.Add(target);
            // Suck is attached only around this Effect call, so only this step's damage heals the
            // caster. Removing it keeps later hits on the target from healing.
            target.onPostDamageHandler += Suck;
            Effect(onceCast, eventTarget);
            target.onPostDamageHandler -= Suck;
        }

        private void Suck(AttackPackage attackpackage)
        {
            AttackPackage bloodTrace = new AttackPackage();
            bloodTrace.atker = attacker;
            bloodTrace.target = attacker;
            bloodTrace.type = AttackType.ADDITION;
            // Heals by the full damage value of the strike.
            bloodTrace.value = attackpackage.value;
            bloodTrace.skill = this;
            attacker.DoHpChange(bloodTrace, true);
        }
    }
}
