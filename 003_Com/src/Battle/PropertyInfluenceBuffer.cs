namespace Battle
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Buffer that applies stat changes on begin and reverses each one on end. Every case in
    /// RemoveInfluence must undo its matching case in InfluenceCharactor.
    /// </summary>
    public class PropertyInfluenceBuffer : BattleBuffer
    {
        public const float PIERCE_SCALE = 1 / 800f;
        public const float CRIT_SCALE = 0.01f;
        public const float AGILITY_SCALE = 0.005f;
        /// <summary>
        /// Magic damage that YUN_NV targets took; it is healed back to the caster when the buff is
        /// removed.
        /// </summary>
        private float m_AccumulateDamage;

        public PropertyInfluenceBuffer()
            : base()
        {

        }

        public override void ReadConfigure(BufferData bufferData)
        {
            base.ReadConfigure(bufferData);
            m_InfluenceList = new List<Influence>(bufferData.m_Influences);
        }

        public override void BeginEffect()
        {
            foreach (Influence influence in m_InfluenceList)
            {
                InfluenceCharactor(influence);
            }
        }

        public override void EndEffect()
        {
            for (int i = 0; i < m_InfluenceList.Count; i++)
            {
                RemoveInfluence(m_InfluenceList[i]);
            }
        }

        public override void LoadBuffer(BattleCharactor from, BattleCharactor to)
        {
            foreach (Influence influence in m_InfluenceList)
            {
                // Here the coefficient is scaled by buffer level, while HandleBehitBuffer scales
                // it by m_ValueType. Values are set before base.LoadBuffer, which may begin the
                // effect.
                influence.m_Value = influence.m_BaseValue + influence.m_CoefficientValue * (float)m_BufferLevel + from.GetTransValue(influence.m_Transform, m_BufferLevel);

            }
            base.LoadBuffer(from, to);
        }

        public virtual void InfluenceCharactor(Influence influence)
        {
            BufferInfluenceType type = influence.influenceType;
            switch (type)
            {
                case BufferInfluenceType.MOVEMENT:
                    // Counters rather than flags, so buffs that overlap each undo only their own
                    // share.
                    m_Owner.bCantMove++;
                    break;
                case BufferInfluenceType.MAGIC_IMMUNE:
                    m_Owner.bMagicImmune++;
                    break;
                case BufferInfluenceType.PHYSICS_IMMUNE:
                    m_Owner.bPhysicsImmune++;
                    break;
                case BufferInfluenceType.LOST:
                    m_Owner.ChangeToLost();
                    break;
                case BufferInfluenceType.CLOAKING:
                    break;
                case BufferInfluenceType.SILENCE:
                    m_Owner.ChangeToSilence();
                    break;
                case BufferInfluenceType.ARMOR:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_ArmorProperty.AddRate(influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_ArmorProperty.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD:
                    AttackPackage pacakge = new AttackPackage();
                    // Positive values heal as ADDITION and negative ones deal HOLY damage; the
                    // size is always sent as an absolute value.
                    pacakge.m_AttackValue = Mathf.Abs(influence.m_Value);
                    if (influence.m_Value > 0)
                    {
                        pacakge.m_AttackType = AttackType.ADDITION;
                    }
                    else
                    {
                        pacakge.m_AttackType = AttackType.HOLY;
                    }
                    pacakge.m_AttackFrom = m_From;
                    pacakge.m_AttackTo = m_Owner;
                    pacakge.refBuffer = this;
                    m_Owner.DoHpChange(pacakge, false);
                    break;
                case BufferInfluenceType.MOVE_SPEED:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_MoveSpeedProperty.AddRate(influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_MoveSpeedProperty.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_SPEED:
                    m_Owner.m_AttackSpeed.m_BasicValue += influence.m_Value;
                    break;
                case BufferInfluenceType.CHARACTOR_SCALE:
                    break;
                case BufferInfluenceType.RENDER:
                    // Only the values 0 and 1 tint the sprite; removal always resets it to white.
                    if (influence.m_Value == 0)
                    {
                        m_Owner.m_mainRender.color = new Color(77.0f / 255, 211.0f / 255, 234.0f / 255, 1);
                    }
                    else if (influence.m_Value == 1)
                    {
                        m_Owner.m_mainRender.color = new Color(93.0f / 255, 218.0f / 255, 109.0f / 255, 196.0f / 255);
                    }
                    break;
                case BufferInfluenceType.PHYSICS_POWER:
                    m_Owner.m_PhysicsPower.AddIncrement(influence.m_Value);
                    break;
                case BufferInfluenceType.MAGIC_POWER:
                    m_Owner.m_MagicPower.AddIncrement(influence.m_Value);
                    break;
                case BufferInfluenceType.STUN:
                    m_Owner.Interrupt();
                    m_Owner.ChangeToOutofControl();
                    break;
                case BufferInfluenceType.PHYSICS_CRIT:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_PhysicsCritical.AddRate(influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_PhysicsCritical.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.MAGIC_CRIT:
                    if (influence.isPercentage)
                    {
                        // Magic crit is scaled by PIERCE_SCALE, 1/800, not CRIT_SCALE. The same
                        // factor is used on removal, so adding and removing match.
                        m_Owner.m_MagicCritical.AddRate(influence.m_Value * PIERCE_SCALE);
                    }
                    else
                    {
                        m_Owner.m_MagicCritical.AddIncrement(influence.m_Value * PIERCE_SCALE);
                    }
                    break;
                case BufferInfluenceType.ATTACK_HIT_RATE:
                    m_Owner.m_AttackHit += influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_HIT_RATE:

                    break;
                case BufferInfluenceType.SKILL_SPEED:
                    // Every skill slot from ACTIVE_SKILL_1 on; ATTACK_AND_SKILL_SPEED starts from
                    // ATTACK.
                    for (int i = (int)CharaSkillConstants.ACTIVE_SKILL_1; i < m_Owner.m_SkillSpeed.Count; i++)
                    {
                        m_Owner.m_SkillSpeed[i].m_BasicValue += influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.ATTACK_AND_SKILL_SPEED:
                    for (int i = (int)CharaSkillConstants.ATTACK; i < m_Owner.m_SkillSpeed.Count; i++)
                    {
                        m_Owner.m_SkillSpeed[i].m_BasicValue += influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.MAGIC_DEFENCE:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_MagicDefence.AddRate(influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_MagicDefence.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_RANGE:
                    float value = m_Owner.m_AttackSpeed.attackRange + influence.m_Value;
                    m_Owner.m_AttackSpeed.attackRange = value;
                    // Both roll ranges are set to half the new attack range. Example: range 300
                    // plus 100 gives 200 each.
                    m_Owner.m_AttackSpeed.characterRollRange.AttackRange = value / 2;
                    m_Owner.m_AttackSpeed.characterRollRange.MagicRange = value / 2;
                    break;
                case BufferInfluenceType.DODGE:
                    float dodge = m_Owner.m_DodgeProbility;
                    // Dodge stacks so the chances to miss multiply. Example: dodge 0.2 with value
                    // 40 times 0.005 = 0.2 gives 1 - 0.8 * 0.8 = 0.36. Removal divides by the same
                    // factor, which is undefined when the factor hits 1.
                    m_Owner.m_DodgeProbility = 1 - (1 - dodge) * (1 - influence.m_Value * AGILITY_SCALE);
                    break;
                case BufferInfluenceType.MISSING:
                    m_Owner.ChangeToMissing();
                    break;
                case BufferInfluenceType.FUNERAL:

                    break;
                case BufferInfluenceType.ANGER:
                    m_Owner.AddAnger(influence.m_Value);
                    break;
                case BufferInfluenceType.PHYSICS_DAMAGE_REDUCE:
                    float phyValue = m_Owner.m_PhysicsDamageReduceProbility;
                    // Stacks the same way as dodge. A value of 1 makes removal divide by zero.
                    m_Owner.m_PhysicsDamageReduceProbility = 1 - (1 - phyValue) * (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.AGILITY:
                    if (influence.isPercentage)
                    {
                        // Percentage stats scale from the base stat, so removal subtracts the same
                        // amount as long as the base stat has not changed.
                        float value2 = m_Owner.m_BasicAgility * (influence.m_Value);
                        m_Owner.AddAgility(value2);
                    }
                    else
                    {
                        m_Owner.AddAgility(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.INTELLIGENCE:
                    if (influence.isPercentage)
                    {
                        float value2 = m_Owner.m_BasicInt * (influence.m_Value);
                        m_Owner.AddIntlligence(value2);
                    }
                    else
                    {
                        m_Owner.AddIntlligence(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.STRENGTH:
                    if (influence.isPercentage)
                    {
                        float value2 = m_Owner.m_BasicStr * (influence.m_Value);
                        m_Owner.AddStrength(value2);
                    }
                    else
                    {
                        m_Owner.AddStrength(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD_MAGIC:
                    AttackPackage magicPackage = new AttackPackage();
                    magicPackage.m_AttackValue = Mathf.Abs(influence.m_Value);
                    magicPackage.m_AttackType = AttackType.MAGIC;
                    magicPackage.m_AttackFrom = m_From;
                    magicPackage.m_AttackTo = m_Owner;
                    magicPackage.refBuffer = this;
                    m_Owner.DoHpChange(magicPackage, false);
                    break;
                case BufferInfluenceType.BLOOD_PHYSICS:
                    AttackPackage phyPackage = new AttackPackage();
                    phyPackage.m_AttackValue = Mathf.Abs(influence.m_Value);
                    phyPackage.m_AttackType = AttackType.PHYSICS;
                    phyPackage.m_AttackFrom = m_From;
                    phyPackage.m_AttackTo = m_Owner;
                    phyPackage.refBuffer = this;
                    m_Owner.DoHpChange(phyPackage, false);
                    break;
                case BufferInfluenceType.MAGIC_DAMAGE_REDUCE:
                    float magicValue = m_Owner.m_MagicDamageReduceProbility;
                    m_Owner.m_MagicDamageReduceProbility = 1 - (1 - magicValue) * (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.PHYSICS_SHIELD:
                case BufferInfluenceType.MAGIC_SHIELD:
                case BufferInfluenceType.LIGHTLESS_SHIELD:
                case BufferInfluenceType.BACK_LIGHT_SHIELD:
                    break;
                case BufferInfluenceType.BLOOD_SUCK:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_BloodSuck.AddRate(influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_BloodSuck.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.YUN_NV:
                    // Damage hits one random enemy of the owner, never the caster itself. The
                    // handler is attached only for this one hit, so it records just that damage.
                    BattleCharactor enemy = m_Simulator.GetRandom(m_Owner.m_EnemyCamp);
                    if (enemy != null && enemy != m_From)
                    {
                        AttackPackage package = new AttackPackage();
                        package.m_AttackFrom = m_From;
                        package.m_AttackTo = enemy;
                        package.m_AttackType = AttackType.MAGIC;
                        package.m_AttackValue = influence.m_Value;
                        package.refBuffer = this;
                        enemy.onPostDamageHandler += YunvHandler;
                        enemy.DoHpChange(package, true);
                        enemy.onPostDamageHandler -= YunvHandler;
                    }
                    break;
                case BufferInfluenceType.PHYSICS_PIERCE:
                    m_Owner.m_PhysicsPierceProbility += influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_PIERCE:
                    m_Owner.m_MagicPierceProbility += influence.m_Value;
                    break;
                case BufferInfluenceType.NIHILITY:
                    m_Owner.bPhysicsImmune++;
                    float valueNi = m_Owner.m_MagicDamageReduceProbility;
                    // NIHILITY divides here and multiplies on removal, the reverse of
                    // MAGIC_DAMAGE_REDUCE, and it turns magic crit off.
                    m_Owner.m_MagicDamageReduceProbility = 1 - (1 - valueNi) / (1 - influence.m_Value);
                    m_Owner.bMagicCRIT = false;
                    break;
                case BufferInfluenceType.ICE_FIRE:
                    break;
                case BufferInfluenceType.MAX_BLOOD:
                    break;
                case BufferInfluenceType.INVINCIBLE:
                    m_Owner.bInvincible++;
                    break;
                case BufferInfluenceType.DARK_CLOUD:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds the damage of each YUN_NV hit after it resolves.
        /// </summary>
        public void YunvHandler(AttackPackage package)
        {
            m_AccumulateDamage += package.m_AttackValue;
        }

        public virtual void RemoveInfluence(Influence influence)
        {
            BufferInfluenceType type = influence.influenceType;
            switch (type)
            {
                case BufferInfluenceType.MOVEMENT:
                    m_Owner.bCantMove--;
                    break;
                case BufferInfluenceType.MAGIC_IMMUNE:
                    m_Owner.bMagicImmune--;
                    break;
                case BufferInfluenceType.PHYSICS_IMMUNE:
                    m_Owner.bPhysicsImmune--;
                    break;
                case BufferInfluenceType.LOST:
                    m_Owner.ClearLost();
                    break;
                case BufferInfluenceType.CLOAKING:
                    break;
                case BufferInfluenceType.SILENCE:
                    m_Owner.ClearSilence();
                    break;
                case BufferInfluenceType.ARMOR:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_ArmorProperty.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_ArmorProperty.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD:
                    break;
                case BufferInfluenceType.MOVE_SPEED:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_MoveSpeedProperty.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_MoveSpeedProperty.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_SPEED:
                    m_Owner.m_AttackSpeed.m_BasicValue -= influence.m_Value;
                    break;
                case BufferInfluenceType.CHARACTOR_SCALE:

                    break;
                case BufferInfluenceType.RENDER:
                    m_Owner.m_mainRender.color = new Color(1f, 1, 1, 1);
                    break;
                case BufferInfluenceType.PHYSICS_POWER:
                    m_Owner.m_PhysicsPower.AddIncrement(-influence.m_Value);
                    break;
                case BufferInfluenceType.MAGIC_POWER:
                    m_Owner.m_MagicPower.AddIncrement(-influence.m_Value);
                    break;
                case BufferInfluenceType.STUN:
                    m_Owner.ClearStun();
                    break;
                case BufferInfluenceType.PHYSICS_CRIT:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_PhysicsCritical.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_PhysicsCritical.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.MAGIC_CRIT:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_MagicCritical.AddRate(-influence.m_Value * PIERCE_SCALE);
                    }
                    else
                    {
                        m_Owner.m_MagicCritical.AddIncrement(-influence.m_Value * PIERCE_SCALE);
                    }
                    break;
                case BufferInfluenceType.ATTACK_HIT_RATE:
                    m_Owner.m_AttackHit -= influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_HIT_RATE:

                    break;
                case BufferInfluenceType.SKILL_SPEED:
                    for (int i = (int)CharaSkillConstants.ACTIVE_SKILL_1; i < m_Owner.m_SkillSpeed.Count; i++)
                    {
                        m_Owner.m_SkillSpeed[i].m_BasicValue -= influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.ATTACK_AND_SKILL_SPEED:
                    for (int i = (int)CharaSkillConstants.ATTACK; i < m_Owner.m_SkillSpeed.Count; i++)
                    {
                        m_Owner.m_SkillSpeed[i].m_BasicValue -= influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.MAGIC_DEFENCE:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_MagicDefence.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_MagicDefence.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_RANGE:
                    float value = m_Owner.m_AttackSpeed.attackRange - influence.m_Value;
                    m_Owner.m_AttackSpeed.attackRange = value;
                    m_Owner.m_AttackSpeed.characterRollRange.AttackRange = value / 2;
                    m_Owner.m_AttackSpeed.characterRollRange.MagicRange = value / 2;
                    break;
                case BufferInfluenceType.DODGE:
                    float dodge = m_Owner.m_DodgeProbility;
                    m_Owner.m_DodgeProbility = 1 - (1 - dodge) / (1 - (influence.m_Value * AGILITY_SCALE));
                    break;
                case BufferInfluenceType.MISSING:
                    m_Owner.ClearMissing();
                    break;
                case BufferInfluenceType.FUNERAL:

                    break;
                case BufferInfluenceType.ANGER:
                    break;
                case BufferInfluenceType.PHYSICS_DAMAGE_REDUCE:
                    float phyValue = m_Owner.m_PhysicsDamageReduceProbility;
                    m_Owner.m_PhysicsDamageReduceProbility = 1 - (1 - phyValue) / (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.AGILITY:
                    if (influence.isPercentage)
                    {
                        float value2 = m_Owner.m_BasicAgility * (influence.m_Value);
                        m_Owner.AddAgility(-value2);
                    }
                    else
                    {
                        m_Owner.AddAgility(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.INTELLIGENCE:
                    if (influence.isPercentage)
                    {
                        float value2 = m_Owner.m_BasicInt * (influence.m_Value);
                        m_Owner.AddIntlligence(-value2);
                    }
                    else
                    {
                        m_Owner.AddIntlligence(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.STRENGTH:
                    if (influence.isPercentage)
                    {
                        float value2 = m_Owner.m_BasicStr * (influence.m_Value);
                        m_Owner.AddStrength(-value2);
                    }
                    else
                    {
                        m_Owner.AddStrength(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD_MAGIC:
                    break;
                case BufferInfluenceType.BLOOD_PHYSICS:

                    break;
                case BufferInfluenceType.MAGIC_DAMAGE_REDUCE:
                    float magicValue = m_Owner.m_MagicDamageReduceProbility;
                    m_Owner.m_MagicDamageReduceProbility = 1 - (1 - magicValue) / (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.PHYSICS_SHIELD:
                case BufferInfluenceType.MAGIC_SHIELD:
                case BufferInfluenceType.LIGHTLESS_SHIELD:
                case BufferInfluenceType.BACK_LIGHT_SHIELD:
                    break;
                case BufferInfluenceType.BLOOD_SUCK:
                    if (influence.isPercentage)
                    {
                        m_Owner.m_BloodSuck.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        m_Owner.m_BloodSuck.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.YUN_NV:
                    // A dead caster gets no heal, and the accumulated damage is not reset.
                    if (!m_From.isDead)
                    {
                        AttackPackage package = new AttackPackage();
                        package.m_AttackFrom = m_From;
                        package.m_AttackTo = m_From;
                        package.m_AttackType = AttackType.ADDITION;
                        package.m_AttackValue = m_AccumulateDamage;
                        m_From.DoHpChange(package, true);
                        m_AccumulateDamage = 0;
                    }
                    break;
                case BufferInfluenceType.PHYSICS_PIERCE:
                    m_Owner.m_PhysicsPierceProbility -= influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_PIERCE:
                    m_Owner.m_MagicPierceProbility -= influence.m_Value;
                    break;
                case BufferInfluenceType.NIHILITY:
                    m_Owner.bPhysicsImmune--;
                    float valueNi = m_Owner.m_MagicDamageReduceProbility;
                    m_Owner.m_MagicDamageReduceProbility = 1 - (1 - valueNi) * (1 - influence.m_Value);
                    m_Owner.bMagicCRIT = true;
                    break;
                case BufferInfluenceType.ICE_FIRE:
                    break;
                case BufferInfluenceType.MAX_BLOOD:

                    break;
                case BufferInfluenceType.INVINCIBLE:
                    m_Owner.bInvincible--;
                    break;
                case BufferInfluenceType.DARK_CLOUD:
                    break;
                default:
                    break;
            }
        }
    }
}
