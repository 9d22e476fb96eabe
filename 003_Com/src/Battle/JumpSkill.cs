using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 跳跃技能: the caster lands right in front of its first target before the step takes effect.
    /// </summary>
    public class JumpSkill : ImmediateSkill
    {
        protected override void Effect0(BattleOnceCast skill, List<BattleCharactor> effectList)
        {
            if (effectList.Count == 0 || effectList[0] == attacker)
            {
                return;
            }
            BattleCharactor target = effectList[0];
            float gap = target.pWidth + attacker.pWidth;
            bool toRight = attacker.pPosition.x < target.pPosition.x;
            Vector3 position = attacker.pPosition;
            position.x = toRight ? target.pPosition.x - gap : target.pPosition.x + gap;
            attacker.pPosition = position;
            attacker.CorrectDirection(toRight);
        }
    }
}
