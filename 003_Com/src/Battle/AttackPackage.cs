/*
 * Bundles one HP change: the amount, its AttackType, the attacker, the target, and the skill or
 * buffer that caused it.
 */
using Battle;

namespace Battle
{
    public class AttackPackage
    {
        public float value;
        public AttackType type;
        public BattleCharactor atker;
        public BattleCharactor target;
        public BattleSkill skill;
        public BattleBuffer buffer;
    }
}
