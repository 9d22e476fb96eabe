/*
 * Adds nothing to ImmediateSkill; SkillFactory builds it for SPRINT_SKILL.
 */
using UnityEngine;

namespace Battle
{
    public class SprintSkill : ImmediateSkill
    {
    }
}
