/*
 * Applies and reverses a buff's stat effects on targetChar. ReadConfigure copies the configured
 * influences, and LoadBuffer computes each m_Value before the base load. BeginEffect passes every
 * influence to InfluenceCharactor, and EndEffect passes every one to RemoveInfluence, which
 * mirrors it. Counters are raised and then lowered, stats are shifted by the value and then by its
 * negation, and damage-reduction ratios are combined multiplicatively and then divided back out.
 * Some types act once with nothing to reverse, such as direct HP changes and anger. Shield and
 * ICE_FIRE types do nothing here.
 */
namespace Battle
{
    using System.Collections.Generic;
    using UnityEngine;

    public class PropertyInfluenceBuffer : BattleBuffer
    {
        /// <summary>
        /// Scales MAGIC_CRIT values: 80 becomes 80 / 800 = 0.1.
        /// </summary>
        public const float PIERCE_SCALE = 1 / 800f;
        public const float CRIT_SCALE = 0.01f;
        /// <summary>
        /// Scales DODGE values: 20 becomes 0.1.
        /// </summary>
        public const float AGILITY_SCALE = 0.005f;
        /// <summary>
        /// Sum of damage values YunvHandler sees during YUN_NV hits. RemoveInfluence pays it to
        /// srcChar and resets it.
        /// </summary>
        private float m_AccumulateDamage;

        public PropertyInfluenceBuffer()
            : base()
        {

        }

        public override void ReadConfigure(BufferData bufferData)
        {
            base.ReadConfigure(bufferData);
            // The list is new, but its Influence objects are those of bufferData, so LoadBuffer
            // writes m_Value onto the shared instances.
            influenceList = new List<Influence>(bufferData.m_Influences);
        }

        public override void BeginEffect()
        {
            foreach (Influence influence in influenceList)
            {
                InfluenceCharactor(influence);
            }
        }

        public override void EndEffect()
        {
            // Walks the same list BeginEffect used. Each effect is reversed with the m_Value it
            // was applied with, provided LoadBuffer has not recomputed the values in between.
            for (int i = 0; i < influenceList.Count; i++)
            {
                RemoveInfluence(influenceList[i]);
            }
        }

        public override void LoadBuffer(BattleCharactor from, BattleCharactor to)
        {
            foreach (Influence influence in influenceList)
            {
                // m_Value is base + coefficient × overlay + the source's transform bonus. For
                // example, base 10, coefficient 2, overlay 3 and bonus 5 give 21. All values are
                // set before base.LoadBuffer runs.
                influence.m_Value = influence.m_BaseValue + influence.m_CoefficientValue * (float)overlay + from.GetTransValue(influence.m_Transform, overlay);

            }
            base.LoadBuffer(from, to);
        }

        public virtual void InfluenceCharactor(Influence influence)
        {
            // Each case here has a counterpart in RemoveInfluence that must stay its inverse. A
            // case added to one switch needs its reverse in the other.
            BufferInfluenceType type = influence.influenceType;
            switch (type)
            {
                case BufferInfluenceType.MOVEMENT:
                    // MOVEMENT, both immunities and INVINCIBLE are counters. Several buffers can
                    // overlap, and the state lasts until each has taken its increment back.
                    targetChar.pStun++;
                    break;
                case BufferInfluenceType.MAGIC_IMMUNE:
                    targetChar.pMagicImmunity++;
                    break;
                case BufferInfluenceType.PHYSICS_IMMUNE:
                    targetChar.pPhysicsImmunity++;
                    break;
                case BufferInfluenceType.LOST:
                    // LOST, SILENCE, MISSING and STUN switch a state on the character;
                    // RemoveInfluence calls the matching Clear method.
                    targetChar.ChangeToLost();
                    break;
                case BufferInfluenceType.CLOAKING:
                    break;
                case BufferInfluenceType.SILENCE:
                    targetChar.ChangeToSilence();
                    break;
                case BufferInfluenceType.ARMOR:
                    // isPercentage picks AddRate or AddIncrement. RemoveInfluence takes the same
                    // branch with the negated value, so the flag and m_Value must not change
                    // between applying and removing.
                    if (influence.isPercentage)
                    {
                        targetChar.pPhysicsDefense.AddRate(influence.m_Value);
                    }
                    else
                    {
                        targetChar.pPhysicsDefense.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD:
                    AttackPackage pacakge = new AttackPackage();
                    // A positive value sends an ADDITION package; zero or negative sends a HOLY
                    // package. Both carry the absolute value, so -30 becomes HOLY 30. Nothing is
                    // undone on removal, and repeating subclasses send one package per tick.
                    pacakge.value = Mathf.Abs(influence.m_Value);
                    if (influence.m_Value > 0)
                    {
                        pacakge.type = AttackType.ADDITION;
                    }
                    else
                    {
                        pacakge.type = AttackType.HOLY;
                    }
                    pacakge.atker = srcChar;
                    pacakge.target = targetChar;
                    pacakge.buffer = this;
                    targetChar.DoHpChange(pacakge, false);
                    break;
                case BufferInfluenceType.MOVE_SPEED:
                    if (influence.isPercentage)
                    {
                        targetChar.pMoveSpeed.AddRate(influence.m_Value);
                    }
                    else
                    {
                        targetChar.pMoveSpeed.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_SPEED:
                    // Changes only the default skill's speed; SKILL_SPEED and
                    // ATTACK_AND_SKILL_SPEED below work on the skill list.
                    targetChar.pDefaultSkill.pSpeed += influence.m_Value;
                    break;
                case BufferInfluenceType.CHARACTOR_SCALE:
                    break;
                case BufferInfluenceType.RENDER:
                    // Values 0 and 1 choose one of two fixed tints; any other value leaves the
                    // color as it is. Removal sets plain white in every case.
                    if (influence.m_Value == 0)
                    {
                        targetChar.pFightAnimation.colorMix = new Color(77.0f / 255, 211.0f / 255, 234.0f / 255, 1);
                    }
                    else if (influence.m_Value == 1)
                    {
                        targetChar.pFightAnimation.colorMix = new Color(93.0f / 255, 218.0f / 255, 109.0f / 255, 196.0f / 255);
                    }
                    break;
                case BufferInfluenceType.PHYSICS_POWER:
                    targetChar.pPhysicsAttack.AddIncrement(influence.m_Value);
                    break;
                case BufferInfluenceType.MAGIC_POWER:
                    targetChar.pMagicAttack.AddIncrement(influence.m_Value);
                    break;
                case BufferInfluenceType.STUN:
                    targetChar.Interrupt();
                    targetChar.ChangeToOutofControl();
                    break;
                case BufferInfluenceType.PHYSICS_CRIT:
                    if (influence.isPercentage)
                    {
                        targetChar.pPhysicsCrit.AddRate(influence.m_Value);
                    }
                    else
                    {
                        targetChar.pPhysicsCrit.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.MAGIC_CRIT:
                    if (influence.isPercentage)
                    {
                        // Unlike PHYSICS_CRIT, the magic value is scaled by PIERCE_SCALE in both
                        // branches, and removal scales it the same way.
                        targetChar.pMagicCrit.AddRate(influence.m_Value * PIERCE_SCALE);
                    }
                    else
                    {
                        targetChar.pMagicCrit.AddIncrement(influence.m_Value * PIERCE_SCALE);
                    }
                    break;
                case BufferInfluenceType.ATTACK_HIT_RATE:
                    // A plain float, added here and subtracted on removal.
                    targetChar.pAttackHit += influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_HIT_RATE:

                    break;
                case BufferInfluenceType.SKILL_SPEED:
                    // Walks pSkills from index ACTIVE_SKILL_1 to the end. The next case starts
                    // from index ATTACK instead.
                    for (int i = (int)CharaSkillConstants.ACTIVE_SKILL_1; i < targetChar.pSkills.Count; i++)
                    {
                        targetChar.pSkills[i].pSpeed += influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.ATTACK_AND_SKILL_SPEED:
                    for (int i = (int)CharaSkillConstants.ATTACK; i < targetChar.pSkills.Count; i++)
                    {
                        targetChar.pSkills[i].pSpeed += influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.MAGIC_DEFENCE:
                    if (influence.isPercentage)
                    {
                        targetChar.pMagicDefense.AddRate(influence.m_Value);
                    }
                    else
                    {
                        targetChar.pMagicDefense.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_RANGE:
                    // Sets both roll ranges to half the new shoot range: range 300 and value 50
                    // give 350, with 175 each. Whatever roll ranges were set before are
                    // overwritten.
                    float value = targetChar.pDefaultSkill.pShootRange + influence.m_Value;
                    targetChar.pDefaultSkill.pShootRange = value;
                    targetChar.pDefaultSkill.characterRollRange.AttackRange = value / 2;
                    targetChar.pDefaultSkill.characterRollRange.MagicRange = value / 2;
                    break;
                case BufferInfluenceType.DODGE:
                    float dodge = targetChar.pDodge;
                    // The chance of not dodging is multiplied by 1 - value × AGILITY_SCALE. Dodge
                    // 0.2 and value 20 give 1 - 0.8 × 0.9 = 0.28. Removal divides 0.72 by 0.9 and
                    // returns 0.2, so value × AGILITY_SCALE must stay below 1.
                    targetChar.pDodge = 1 - (1 - dodge) * (1 - influence.m_Value * AGILITY_SCALE);
                    break;
                case BufferInfluenceType.MISSING:
                    targetChar.ChangeToMissing();
                    break;
                case BufferInfluenceType.FUNERAL:

                    break;
                case BufferInfluenceType.ANGER:
                    // A one-time grant with no reverse in RemoveInfluence.
                    targetChar.AddAnger(influence.m_Value);
                    break;
                case BufferInfluenceType.PHYSICS_DAMAGE_REDUCE:
                    float phyValue = targetChar.pLessPhysicsDamage;
                    // Uses the same multiplicative rule as DODGE, without scaling. Reduction 0.2
                    // and value 0.25 give 1 - 0.8 × 0.75 = 0.4. Removal divides by 1 - value,
                    // which needs a value below 1.
                    targetChar.pLessPhysicsDamage = 1 - (1 - phyValue) * (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.AGILITY:
                    if (influence.isPercentage)
                    {
                        // Percentage values are a share of pOriginAgility. Removal recomputes the
                        // share from pOriginAgility at that time, so the undo is exact only if it
                        // has not changed. STRENGTH and INTELLIGENCE follow the same rule.
                        float value2 = targetChar.pOriginAgility * (influence.m_Value);
                        targetChar.AddAgility(value2);
                    }
                    else
                    {
                        targetChar.AddAgility(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.INTELLIGENCE:
                    if (influence.isPercentage)
                    {
                        float value2 = targetChar.pOriginIntelligence * (influence.m_Value);
                        targetChar.AddIntlligence(value2);
                    }
                    else
                    {
                        targetChar.AddIntlligence(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.STRENGTH:
                    if (influence.isPercentage)
                    {
                        float value2 = targetChar.pOriginStrength * (influence.m_Value);
                        targetChar.AddStrength(value2);
                    }
                    else
                    {
                        targetChar.AddStrength(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD_MAGIC:
                    AttackPackage magicPackage = new AttackPackage();
                    // Always magic damage of the absolute value, with no sign check, unlike BLOOD.
                    magicPackage.value = Mathf.Abs(influence.m_Value);
                    magicPackage.type = AttackType.MAGIC;
                    magicPackage.atker = srcChar;
                    magicPackage.target = targetChar;
                    magicPackage.buffer = this;
                    targetChar.DoHpChange(magicPackage, false);
                    break;
                case BufferInfluenceType.BLOOD_PHYSICS:
                    AttackPackage phyPackage = new AttackPackage();
                    phyPackage.value = Mathf.Abs(influence.m_Value);
                    phyPackage.type = AttackType.PHYSICS;
                    phyPackage.atker = srcChar;
                    phyPackage.target = targetChar;
                    phyPackage.buffer = this;
                    targetChar.DoHpChange(phyPackage, false);
                    break;
                case BufferInfluenceType.MAGIC_DAMAGE_REDUCE:
                    float magicValue = targetChar.pLessMagicDamage;
                    // The same multiplicative rule as PHYSICS_DAMAGE_REDUCE, applied to
                    // pLessMagicDamage.
                    targetChar.pLessMagicDamage = 1 - (1 - magicValue) * (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.PHYSICS_SHIELD:
                case BufferInfluenceType.MAGIC_SHIELD:
                case BufferInfluenceType.LIGHTLESS_SHIELD:
                case BufferInfluenceType.BACK_LIGHT_SHIELD:
                    break;
                case BufferInfluenceType.BLOOD_SUCK:
                    if (influence.isPercentage)
                    {
                        targetChar.pVampireRatio.AddRate(influence.m_Value);
                    }
                    else
                    {
                        targetChar.pVampireRatio.AddIncrement(influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.YUN_NV:
                    // Hits one random member of targetChar's enemy camp for m_Value magic damage,
                    // and skips when the pick is null or is srcChar. YunvHandler is attached only
                    // around this one DoHpChange, so m_AccumulateDamage gathers the damage values
                    // of these hits alone.
                    BattleCharactor enemy = battleManager.GetRandom(targetChar.pEnemyCamp);
                    if (enemy != null && enemy != srcChar)
                    {
                        AttackPackage package = new AttackPackage();
                        package.atker = srcChar;
                        package.target = enemy;
                        package.type = AttackType.MAGIC;
                        package.value = influence.m_Value;
                        package.buffer = this;
                        enemy.onPostDamageHandler += YunvHandler;
                        enemy.DoHpChange(package, true);
                        enemy.onPostDamageHandler -= YunvHandler;
                    }
                    break;
                case BufferInfluenceType.PHYSICS_PIERCE:
                    // Flat additions with no percentage form, subtracted again on removal.
                    targetChar.pArmorIgnore += influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_PIERCE:
                    targetChar.pMagicArmorIgnore += influence.m_Value;
                    break;
                case BufferInfluenceType.NIHILITY:
                    // Works the opposite way to MAGIC_DAMAGE_REDUCE by dividing instead of
                    // multiplying. Magic reduction 0.2 and value 0.5 give 1 - 0.8 / 0.5 = -0.6. It
                    // also raises the physics immunity counter and turns off magic crits.
                    targetChar.pPhysicsImmunity++;
                    float valueNi = targetChar.pLessMagicDamage;
                    targetChar.pLessMagicDamage = 1 - (1 - valueNi) / (1 - influence.m_Value);
                    targetChar.pCanMagicCrit = false;
                    break;
                case BufferInfluenceType.ICE_FIRE:
                    break;
                case BufferInfluenceType.MAX_BLOOD:
                    break;
                case BufferInfluenceType.INVINCIBLE:
                    targetChar.pInvincible++;
                    break;
                case BufferInfluenceType.DARK_CLOUD:
                    break;
                default:
                    break;
            }
        }

        public void YunvHandler(AttackPackage package)
        {
            // Adds each damage value to the running sum. It is attached to an enemy only during a
            // YUN_NV hit.
            m_AccumulateDamage += package.value;
        }

        /// <summary>
        /// Reverses InfluenceCharactor case by case with the same m_Value. Types that acted once,
        /// such as BLOOD, BLOOD_MAGIC and ANGER, have nothing to reverse.
        /// </summary>
        public virtual void RemoveInfluence(Influence influence)
        {
            BufferInfluenceType type = influence.influenceType;
            switch (type)
            {
                case BufferInfluenceType.MOVEMENT:
                    targetChar.pStun--;
                    break;
                case BufferInfluenceType.MAGIC_IMMUNE:
                    targetChar.pMagicImmunity--;
                    break;
                case BufferInfluenceType.PHYSICS_IMMUNE:
                    targetChar.pPhysicsImmunity--;
                    break;
                case BufferInfluenceType.LOST:
                    targetChar.ClearLost();
                    break;
                case BufferInfluenceType.CLOAKING:
                    break;
                case BufferInfluenceType.SILENCE:
                    targetChar.ClearSilence();
                    break;
                case BufferInfluenceType.ARMOR:
                    if (influence.isPercentage)
                    {
                        targetChar.pPhysicsDefense.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        targetChar.pPhysicsDefense.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD:
                    break;
                case BufferInfluenceType.MOVE_SPEED:
                    if (influence.isPercentage)
                    {
                        targetChar.pMoveSpeed.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        targetChar.pMoveSpeed.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_SPEED:
                    targetChar.pDefaultSkill.pSpeed -= influence.m_Value;
                    break;
                case BufferInfluenceType.CHARACTOR_SCALE:

                    break;
                case BufferInfluenceType.RENDER:
                    targetChar.pFightAnimation.colorMix = new Color(1f, 1, 1, 1);
                    break;
                case BufferInfluenceType.PHYSICS_POWER:
                    targetChar.pPhysicsAttack.AddIncrement(-influence.m_Value);
                    break;
                case BufferInfluenceType.MAGIC_POWER:
                    targetChar.pMagicAttack.AddIncrement(-influence.m_Value);
                    break;
                case BufferInfluenceType.STUN:
                    targetChar.ClearStun();
                    break;
                case BufferInfluenceType.PHYSICS_CRIT:
                    if (influence.isPercentage)
                    {
                        targetChar.pPhysicsCrit.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        targetChar.pPhysicsCrit.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.MAGIC_CRIT:
                    if (influence.isPercentage)
                    {
                        targetChar.pMagicCrit.AddRate(-influence.m_Value * PIERCE_SCALE);
                    }
                    else
                    {
                        targetChar.pMagicCrit.AddIncrement(-influence.m_Value * PIERCE_SCALE);
                    }
                    break;
                case BufferInfluenceType.ATTACK_HIT_RATE:
                    targetChar.pAttackHit -= influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_HIT_RATE:

                    break;
                case BufferInfluenceType.SKILL_SPEED:
                    for (int i = (int)CharaSkillConstants.ACTIVE_SKILL_1; i < targetChar.pSkills.Count; i++)
                    {
                        targetChar.pSkills[i].pSpeed -= influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.ATTACK_AND_SKILL_SPEED:
                    for (int i = (int)CharaSkillConstants.ATTACK; i < targetChar.pSkills.Count; i++)
                    {
                        targetChar.pSkills[i].pSpeed -= influence.m_Value;
                    }
                    break;
                case BufferInfluenceType.MAGIC_DEFENCE:
                    if (influence.isPercentage)
                    {
                        targetChar.pMagicDefense.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        targetChar.pMagicDefense.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.ATTACK_RANGE:
                    float value = targetChar.pDefaultSkill.pShootRange - influence.m_Value;
                    // Subtracts the value and again sets both roll ranges to half the result: 350
                    // minus 50 gives 300, with 150 each.
                    targetChar.pDefaultSkill.pShootRange = value;
                    targetChar.pDefaultSkill.characterRollRange.AttackRange = value / 2;
                    targetChar.pDefaultSkill.characterRollRange.MagicRange = value / 2;
                    break;
                case BufferInfluenceType.DODGE:
                    float dodge = targetChar.pDodge;
                    // Divides out the factor DODGE multiplied in, using the same AGILITY_SCALE.
                    targetChar.pDodge = 1 - (1 - dodge) / (1 - (influence.m_Value * AGILITY_SCALE));
                    break;
                case BufferInfluenceType.MISSING:
                    targetChar.ClearMissing();
                    break;
                case BufferInfluenceType.FUNERAL:

                    break;
                case BufferInfluenceType.ANGER:
                    break;
                case BufferInfluenceType.PHYSICS_DAMAGE_REDUCE:
                    float phyValue = targetChar.pLessPhysicsDamage;
                    // Undoes PHYSICS_DAMAGE_REDUCE: 0.4 with value 0.25 gives 1 - 0.6 / 0.75 =
                    // 0.2.
                    targetChar.pLessPhysicsDamage = 1 - (1 - phyValue) / (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.AGILITY:
                    if (influence.isPercentage)
                    {
                        float value2 = targetChar.pOriginAgility * (influence.m_Value);
                        targetChar.AddAgility(-value2);
                    }
                    else
                    {
                        targetChar.AddAgility(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.INTELLIGENCE:
                    if (influence.isPercentage)
                    {
                        float value2 = targetChar.pOriginIntelligence * (influence.m_Value);
                        targetChar.AddIntlligence(-value2);
                    }
                    else
                    {
                        targetChar.AddIntlligence(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.STRENGTH:
                    if (influence.isPercentage)
                    {
                        float value2 = targetChar.pOriginStrength * (influence.m_Value);
                        targetChar.AddStrength(-value2);
                    }
                    else
                    {
                        targetChar.AddStrength(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.BLOOD_MAGIC:
                    break;
                case BufferInfluenceType.BLOOD_PHYSICS:

                    break;
                case BufferInfluenceType.MAGIC_DAMAGE_REDUCE:
                    float magicValue = targetChar.pLessMagicDamage;
                    targetChar.pLessMagicDamage = 1 - (1 - magicValue) / (1 - influence.m_Value);
                    break;
                case BufferInfluenceType.PHYSICS_SHIELD:
                case BufferInfluenceType.MAGIC_SHIELD:
                case BufferInfluenceType.LIGHTLESS_SHIELD:
                case BufferInfluenceType.BACK_LIGHT_SHIELD:
                    break;
                case BufferInfluenceType.BLOOD_SUCK:
                    if (influence.isPercentage)
                    {
                        targetChar.pVampireRatio.AddRate(-influence.m_Value);
                    }
                    else
                    {
                        targetChar.pVampireRatio.AddIncrement(-influence.m_Value);
                    }
                    break;
                case BufferInfluenceType.YUN_NV:
                    // Unless srcChar.pForceEnd is set, pays the damage YunvHandler gathered to
                    // srcChar as an ADDITION package from srcChar itself, then resets the sum.
                    // With pForceEnd set, the sum is kept.
                    if (!srcChar.pForceEnd)
                    {
                        AttackPackage package = new AttackPackage();
                        package.atker = srcChar;
                        package.target = srcChar;
                        package.type = AttackType.ADDITION;
                        package.value = m_AccumulateDamage;
                        srcChar.DoHpChange(package, true);
                        m_AccumulateDamage = 0;
                    }
                    break;
                case BufferInfluenceType.PHYSICS_PIERCE:
                    targetChar.pArmorIgnore -= influence.m_Value;
                    break;
                case BufferInfluenceType.MAGIC_PIERCE:
                    targetChar.pMagicArmorIgnore -= influence.m_Value;
                    break;
                case BufferInfluenceType.NIHILITY:
                    targetChar.pPhysicsImmunity--;
                    float valueNi = targetChar.pLessMagicDamage;
                    // Multiplies back what NIHILITY divided by: -0.6 with value 0.5 gives 1 - 1.6
                    // × 0.5 = 0.2.
                    targetChar.pLessMagicDamage = 1 - (1 - valueNi) * (1 - influence.m_Value);
                    // Turns magic crits back on unconditionally.
                    targetChar.pCanMagicCrit = true;
                    break;
                case BufferInfluenceType.ICE_FIRE:
                    break;
                case BufferInfluenceType.MAX_BLOOD:

                    break;
                case BufferInfluenceType.INVINCIBLE:
                    targetChar.pInvincible--;
                    break;
                case BufferInfluenceType.DARK_CLOUD:
                    break;
                default:
                    break;
            }
        }
    }
}
