using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// 自爆技能: the caster dies once its step has taken effect.
    /// </summary>
    public class SelfBombSkill : ImmediateSkill
    {
        public override void Effect(BattleOnceCast skill, List<BattleCharactor> effectList)
        {
            base.Effect(skill, effectList);
            if (!attacker.pForceEnd)
            {
                attacker.SetHp(0);
                attacker.CharactorDead();
            }
        }
    }
}
