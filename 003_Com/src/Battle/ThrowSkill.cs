/*
 * Plays a throw. Targets play the RENG_QI motion at once, and Bomb runs castDelayTime later
 * through delayMgr. Bomb applies the base immediate effect to characters found around a point
 * ahead. Pause and Continue forward to that delayed event, so the explosion keeps time with the
 * skill.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class ThrowSkill : ImmediateSkill
    {
        public EventDelayManger.EventDelay delay;
        public float castDelayTime = 0.6f;
        public PassitiveMotionType castMotionName = PassitiveMotionType.RENG_QI;
        public override void Effect(BattleOnceCast skill, List<BattleCharactor> effectList)
        {
            if (skill.projectEffSound != null && skill.projectEffSound != string.Empty)
            {
                sound.Play(skill.projectEffSound);
            }
            delay = delayMgr.CreateEvent(Bomb, castDelayTime);
            if (skill.showMesh)
            {
                CauseInterrupt();
            }
            foreach (BattleCharactor item in eventTarget)
            {
                // Skips empty slots and characters that are poisoned or force-ended.
                if (item == null || item.pPoisoned || item.pForceEnd)
                {
                    continue;
                }
                item.pPassitive.PlayMotion(PassitiveMotionType.RENG_QI, attacker.pMoveForward);
            }
        }

        public void Bomb()
        {
            BattleOnceCast Bomb = eventOnceSkill[0];
            CampType camp = GetCorrectCamp(Bomb.camp);

            // Targets are gathered again at explosion time, using the first once-cast's corrected
            // camp, rather than taken from eventTarget.
            List<BattleCharactor> effList = factory.GetCharactorByRange(DistanceToPoint(200), 150, camp);
            base.Effect(Bomb, effList);
        }

        public override void Pause()
        {
            base.Pause();
            if (delay != null)
            {
                delayMgr.Pause(delay);
            }
        }

        public override void Continue()
        {
            base.Continue();
            if (delay != null)
            {
                delayMgr.Continue(delay);
            }
        }
    }
}
