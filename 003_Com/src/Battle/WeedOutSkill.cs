/*
 * Lets a skill finish off weak targets. When the first target's HP ratio is at most rate, the cast
 * switches to the KAN_FEI motion and a long duration. Otherwise it keeps its configured motion and
 * duration.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    // 剔除技能
    public class WeedOutSkill : ImmediateSkill
    {
        public float oldTime;
        public float rate = 0.3f;
        public float changeTime = 10000;
        public override void ReadConfigure(SkillData data)
        {
            base.ReadConfigure(data);
            // Remembers the configured duration so that Effect0 can restore it after a low-HP
            // cast.
            oldTime = eventOnceSkill[0].totalTime;
        }

        public override bool IsBestOpportunity()
        {
            // Fills eventTarget first, then reports a good moment only when there is a target at
            // or below rate.
            SelectTarget(eventOnceSkill[0]);
            if (eventTarget.Count <= 0)
            {
                return false;
            }
            if (eventTarget[0].pCurrentHP / eventTarget[0].pMaxHP <= rate)
            {
                return true;
            }
            return false;
        }

        protected override void Effect0(BattleOnceCast skill, List<BattleCharactor> effectList)
        {
            if (effectList.Count <= 0)
            {
                return;
            }
            if (effectList[0].pCurrentHP / effectList[0].pMaxHP <= rate)
            {
                skill.motionName = PassitiveMotionType.KAN_FEI;
                skill.totalTime = changeTime;
            }
            else
            {
                skill.motionName = PassitiveMotionType.NONE;
                skill.totalTime = oldTime;
            }
        }
    }
}
