/*
 * Maps each SkillClassId to a fresh BattleSkill subclass instance. Several ids share a class:
 * DEAD_PULSE and any id not listed both give ImmediateSkill. Some classes, such as SprintSkill,
 * only inherit behaviour. Every call creates a new object, so callers never share a skill
 * instance.
 */
using UnityEngine;

namespace Battle
{
    public class SkillFactory
    {
        public static BattleSkill CreateSkill(SkillClassId skillClassId)
        {
            switch (skillClassId)
            {
                case SkillClassId.IMMEDIATE:
                    return new ImmediateSkill();
                // SingleProjectSkill is also the base of SplittingSkill and SuckBloodSkill.
                case SkillClassId.SIGNLE_PROJECT:
                    return new SingleProjectSkill();
                case SkillClassId.PROJECT_AOE:
                    return new ProjectAoeSkill();
                case SkillClassId.MULTI_PROJECT:
                    return new MultiProjectSkill();
                case SkillClassId.MULTI_PROJECT_AOE:
                    return new MultiProjectAoeSkill();
                case SkillClassId.PASSITIVE_SKILL:
                    return new PassitiveSkill();
                case SkillClassId.MULTI_IMMEDIATE:
                    return new MultiImmediateSkill();
                // WeedOutSkill changes its motion and duration when its target's HP is low.
                case SkillClassId.WEED_OUT_SKILL:
                    return new WeedOutSkill();
                // SprintSkill declares no members, so it acts as an ImmediateSkill.
                case SkillClassId.SPRINT_SKILL:
                    return new SprintSkill();
                // ThrowSkill delays its area effect until after a throw motion.
                case SkillClassId.THROW_SKILL:
                    return new ThrowSkill();
                case SkillClassId.CLAIN_PROJECT_SKILL:
                    return new ClainProjectSkill();
                case SkillClassId.BEFORE_BATTLE_SKILL:
                    return new BattleBeforeSkill();
                case SkillClassId.JUMP:
                    return new JumpSkill();
                case SkillClassId.CHANGE_POSITION:
                    return new ChangePositionSkill();
                case SkillClassId.RANDOM_MULTI_IMMEDIATE:
                    return new RandomMultiSkill();
                // SplittingSkill fires up to five projectiles at random targets.
                case SkillClassId.SPLITTING:
                    return new SplittingSkill();
                case SkillClassId.BURN_VASE:
                    return new BurnVaseSkill();
                case SkillClassId.REVIVE:
                    return new ReviveSkill();
                case SkillClassId.DEAD_TWINE:
                    return new DeadTwine();
                case SkillClassId.RANDOM_BOOLD_THIRSTV:
                    return new RandomBloodThirstv();
                case SkillClassId.CLAIN_STEAL_ANGER:
                    return new ClainStealAnger();
                case SkillClassId.JUDGMENT:
                    return new JudgementSkill();
                // DEAD_PULSE has no class of its own and gets the same ImmediateSkill as the
                // default.
                case SkillClassId.DEAD_PULSE:
                    return new ImmediateSkill();
                case SkillClassId.SELF_BOMB:
                    return new SelfBombSkill();
                case SkillClassId.CANNOT_BREAK_SKILL:
                    return new CannotBreakSkill();
                case SkillClassId.INVINCE_CHOP:
                    return new InvinceChopSkill();
                case SkillClassId.NOREPEAT_CLAIN:
                    return new NorepeatClainSkill();
                // SuckBloodSkill heals the attacker from the damage it deals.
                case SkillClassId.SUCK_BLOOD:
                    return new SuckBloodSkill();
                // Unlisted ids fall back to ImmediateSkill rather than null, so callers always
                // receive a skill.
                default:
                    return new ImmediateSkill();
            }
        }
    }
}
