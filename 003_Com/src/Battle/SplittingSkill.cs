/*
 * Fires one projectile at each of up to five targets, picked from every candidate the selection
 * finds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class SplittingSkill : SingleProjectSkill
    {
        protected override void Cast0(BattleOnceCast onceSkill)
        {
            // Forces the ALL strategy so that SelectTarget fills eventTarget with every candidate
            // before the trim below.
            onceSkill.selectStrategy.strategy = SelectTargetStrategy.ALL;
            SelectTarget(onceSkill);
            if (eventTarget.Count == 0)
            {
                return;
            }

            // For example, eight candidates yield five distinct random indices, and only those
            // five characters stay.
            if (eventTarget.Count > 5)
            {
                int[] indexs = BattleTools.MultiRandomFromRange(eventTarget.Count, 5);
                List<BattleCharactor> newTarget = new List<BattleCharactor>();
                for (int i = 0; i < 5; i++)
                {
                    newTarget.Add(eventTarget[indexs[i]]);
                }
                eventTarget = newTarget;
            }

            GameObject projectObj = particleObjs[onceSkill.projectIndex];

            for (int i = 0; i < 5 && i < eventTarget.Count; i++)
            {
                GameObject obj = factory.SpawnParticleWorld(projectObj);
                Vector3 scale = attacker.transform.localScale;
                // Drops a negative x scale taken from the attacker's facing, so the projectile is
                // not mirrored.
                scale.x = Mathf.Abs(scale.x);
                obj.transform.localScale = scale;
                SkillProjector skillProjector = AddProjectByType(obj, onceSkill.basicInfo.effectProject.curveType);
                skillProjector.Init(attacker, eventTarget[i], onceSkill);
                // Each projector reports hits to ProjectEffect and its end to OnDisappearProject,
                // and is kept in projectors.
                skillProjector.onColliderOne = ProjectEffect;
                skillProjector.onDisappear = OnDisappearProject;
                obj.SetActive(true);
                projectors.Add(skillProjector);
            }
        }
    }
}
