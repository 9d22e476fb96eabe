/*
 * Heals the attacker by part of the damage its projectile deals to the first target.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 侧重于 治疗为主的技能
    /// </summary>
    public class SuckBloodSkill : SingleProjectSkill
    {
        public override void ExportHandle(BattleOnceCast onceSKill, List<BattleCharactor> effectList)
        {
            if (eventTarget.Count > 0)
            {
                // Suck is attached only for the base export and removed right after, so only
                // damage from this call heals. With no target, nothing is exported.
                eventTarget[0].onPostDamageHandler += Suck;
                base.ExportHandle(onceSKill, effectList);
                eventTarget[0].onPostDamageHandler -= Suck;
            }
        }

        /// <summary>
        /// 吸血攻击：按本次伤害值的30%回复攻击者气血
        /// </summary>
        private void Suck(AttackPackage attackpackage)
        {
            AttackPackage bloodTrace = new AttackPackage();
            bloodTrace.atker = attacker;
            bloodTrace.target = attacker;
            bloodTrace.type = AttackType.ADDITION;
            // For example, 200 damage heals 60.
            bloodTrace.value = attackpackage.value * 0.30f;
            bloodTrace.skill = this;
            attacker.DoHpChange(bloodTrace, true);
        }
    }
}
