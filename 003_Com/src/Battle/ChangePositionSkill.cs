using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 换位技能: the caster and its first target swap places before the step takes effect.
    /// </summary>
    public class ChangePositionSkill : ImmediateSkill
    {
        protected override void Effect0(BattleOnceCast skill, List<BattleCharactor> effectList)
        {
            // With no target, or with the caster as its own first target, there is nothing to
            // swap.
            if (effectList.Count == 0 || effectList[0] == attacker)
            {
                return;
            }
            BattleCharactor target = effectList[0];
            Vector3 attackerPosition = attacker.pPosition;
            Vector3 targetPosition = target.pPosition;
            // Only x is exchanged; each character keeps its own y and z.
            float x = attackerPosition.x;
            attackerPosition.x = targetPosition.x;
            targetPosition.x = x;
            attacker.pPosition = attackerPosition;
            target.pPosition = targetPosition;
            // Facing is worked out from the swapped x values, so each turns to the side the other
            // now stands on.
            attacker.CorrectDirection(attacker.pPosition.x < target.pPosition.x);
            target.CorrectDirection(target.pPosition.x < attacker.pPosition.x);
        }
    }
}
