/*
 * Absorbs or reshapes damage taken by the buffer's target, with the kind chosen by the first
 * influence. LoadBuffer computes a damage pool from that influence and hooks BehitHandler into the
 * target's post-damage event, or its pre-damage event for BACK_LIGHT_SHIELD. Each handled
 * AttackPackage has its value cut against the pool. When the pool runs out, the buffer unloads,
 * and UnLoadBuffer unhooks the handler from the same event. ReadConfigure must run before
 * LoadBuffer, since it fills influenceList.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Battle
{
    public class HandleBehitBuffer : BattleBuffer
    {
        /// <summary>
        /// Damage still to absorb. LoadBuffer sets it from the first influence, and each handled
        /// hit draws it down toward 0.
        /// </summary>
        public float m_RemainingValue;
        /// <summary>
        /// Damage each caught character takes when a LIGHTLESS_SHIELD breaks, computed from the
        /// second influence.
        /// </summary>
        public float m_LightlessNovaValue;

        public HandleBehitBuffer()
            : base()
        {

        }

        public override void ReadConfigure(BufferData bufferData)
        {
            base.ReadConfigure(bufferData);
            // The list is new, but the Influence objects are the same instances as in bufferData,
            // so the m_Value written below is stored on them.
            influenceList = new List<Influence>(bufferData.m_Influences);
        }

        public override void LoadBuffer(BattleCharactor from, BattleCharactor to)
        {
            base.LoadBuffer(from, to);
            // The first influence picks the kind of buffer. LIGHTLESS_SHIELD also reads a second
            // influence, so its list needs at least two entries.
            switch (influenceList[0].influenceType)
            {
                case BufferInfluenceType.PHYSICS_SHIELD:
                case BufferInfluenceType.MAGIC_SHIELD:
                case BufferInfluenceType.FUNERAL:
                    to.onPostDamageHandler += BehitHandler;
                    break;
                case BufferInfluenceType.LIGHTLESS_SHIELD:
                    Influence influence1 = influenceList[1];
                    // The value is base + coefficient × m_ValueType + transform bonus. For
                    // example, base 100, coefficient 10, m_ValueType 3 and bonus 50 give 180.
                    m_LightlessNovaValue = influence1.m_BaseValue + influence1.m_CoefficientValue * influence1.m_ValueType + from.GetTransValue(influence1.m_Transform, overlay);
                    to.onPostDamageHandler += BehitHandler;
                    break;
                case BufferInfluenceType.BACK_LIGHT_SHIELD:
                    to.onPreDamageHandler += BehitHandler;
                    break;
            }
            Influence influence = influenceList[0];
            influence.m_Value = influence.m_BaseValue + influence.m_CoefficientValue * influence.m_ValueType + from.GetTransValue(influence.m_Transform, overlay);

            m_RemainingValue = influence.m_Value;
        }

        public void BehitHandler(AttackPackage package)
        {
            switch (influenceList[0].influenceType)
            {
                case BufferInfluenceType.FUNERAL:
                    // This acts only on a hit larger than current HP; a hit equal to HP passes
                    // unchanged. With HP 100 and a hit of 150, 50 is needed plus 1 to leave 1 HP.
                    // With 80 in the pool, the pool drops to 29 and the hit becomes 99. With 40 in
                    // the pool, the hit becomes 110 and the buffer unloads.
                    if (targetChar.pCurrentHP < package.value)
                    {
                        float needValue = package.value - targetChar.pCurrentHP;

                        if (needValue + 1 > m_RemainingValue)
                        {
                            package.value -= m_RemainingValue;
                            m_RemainingValue = 0;
                            UnLoadBuffer();
                        }
                        else
                        {
                            m_RemainingValue -= needValue + 1;
                            package.value = targetChar.pCurrentHP - 1;
                        }
                    }
                    break;
                case BufferInfluenceType.PHYSICS_SHIELD:
                    if (package.type == AttackType.PHYSICS)
                    {
                        // A hit equal to the pool also breaks it: pool 50 and hit 50 leave a hit
                        // of 0 and unload the buffer. The tip appears only when the hit is fully
                        // absorbed.
                        if (m_RemainingValue <= package.value)
                        {
                            package.value -= m_RemainingValue;
                            m_RemainingValue = 0;
                            UnLoadBuffer();
                        }
                        else
                        {
                            WordsTip tip = battleManager.SpawnWordTip();
                            tip.ShowPicWord("UI_wgms", targetChar);
                            m_RemainingValue -= package.value;
                            package.value = 0;
                        }
                    }
                    break;
                case BufferInfluenceType.MAGIC_SHIELD:
                    if (package.type == AttackType.MAGIC)
                    {
                        if (m_RemainingValue <= package.value)
                        {
                            package.value -= m_RemainingValue;
                            m_RemainingValue = 0;
                            UnLoadBuffer();
                        }
                        else
                        {
                            WordsTip tip = battleManager.SpawnWordTip();
                            tip.ShowPicWord("UI_ngms", targetChar);
                            m_RemainingValue -= package.value;
                            package.value = 0;
                        }
                    }
                    break;
                case BufferInfluenceType.LIGHTLESS_SHIELD:
                    // Unlike the two typed shields, this one takes hits of any attack type.
                    if (m_RemainingValue <= package.value)
                    {
                        package.value -= m_RemainingValue;
                        m_RemainingValue = 0;
                        // On breaking, each character that GetCharactorByRange returns for
                        // srcChar's x, range 150 and srcChar's enemy camp takes
                        // m_LightlessNovaValue as magic damage from srcChar.
                        List<BattleCharactor> friends = battleManager.GetCharactorByRange(srcChar.pPosition.x, 150, srcChar.pEnemyCamp);
                        foreach (BattleCharactor friend in friends)
                        {
                            AttackPackage attackPackage = new AttackPackage();
                            attackPackage.atker = srcChar;
                            attackPackage.target = friend;
                            attackPackage.type = AttackType.MAGIC;
                            attackPackage.value = m_LightlessNovaValue;
                            attackPackage.buffer = this;
                            friend.DoHpChange(attackPackage, true);
                        }
                        UnLoadBuffer();
                    }
                    else
                    {
                        m_RemainingValue -= package.value;
                        package.value = 0;
                    }
                    break;
                case BufferInfluenceType.BACK_LIGHT_SHIELD:
                    // This runs before damage lands. When the pool breaks, the leftover hit goes
                    // through and nothing is sent to srcChar.
                    if (m_RemainingValue <= package.value)
                    {
                        package.value -= m_RemainingValue;
                        m_RemainingValue = 0;
                        UnLoadBuffer();
                    }
                    else
                    {
                        // Keep the hit size before it is zeroed; the caster srcChar takes that full
                        // amount as ADDITION from the original attacker.
                        float originValue = package.value;
                        m_RemainingValue -= package.value;
                        package.value = 0;

                        AttackPackage attackPackage = new AttackPackage();
                        attackPackage.atker = package.atker;
                        attackPackage.target = srcChar;
                        attackPackage.buffer = this;
                        attackPackage.type = AttackType.ADDITION;
                        attackPackage.value = originValue;
                        srcChar.DoHpChange(attackPackage, true);
                    }
                    break;
            }
        }

        public override void UnLoadBuffer()
        {
            // Unhooks from the same event LoadBuffer chose, keyed by the same first influence.
            // This is reached from inside BehitHandler, and removing a delegate while it is being
            // invoked does not stop the current invocation.
            switch (influenceList[0].influenceType)
            {
                case BufferInfluenceType.PHYSICS_SHIELD:
                case BufferInfluenceType.MAGIC_SHIELD:
                case BufferInfluenceType.LIGHTLESS_SHIELD:
                case BufferInfluenceType.FUNERAL:
                    targetChar.onPostDamageHandler -= BehitHandler;
                    break;
                case BufferInfluenceType.BACK_LIGHT_SHIELD:
                    targetChar.onPreDamageHandler -= BehitHandler;
                    break;
            }
            base.UnLoadBuffer();
        }
    }
}
