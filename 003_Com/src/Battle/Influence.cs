/*
 * Holds one configured effect of a buff: its type, a base value and growth coefficient read from a
 * dictionary row, a flat-or-percentage flag, and transform cells. Buffers compute m_Value from
 * these.
 */
namespace Battle
{
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    /// <summary>
    /// 影响
    /// </summary>
    public class Influence
    {
        public BufferInfluenceType influenceType;
        public float m_Value;
        public int m_ValueType;
        public float m_BaseValue;
        public float m_CoefficientValue;
        public bool isPercentage;
        public int chunkLinkInfluence;
        public List<TransCell> m_Transform = new List<TransCell>();

        public Influence()
        {
        }

        public void SetData(DictHeroSkillBuffFactor d)
        {
            m_BaseValue = (float)d.DefaultBFNum;
            m_CoefficientValue = (float)d.GrowUpNum;
            // Only the string "p" marks a percentage; any other value means a flat amount.
            isPercentage = d.ValType == "p";
            influenceType = (BufferInfluenceType)d.BFId;
        }

        public void AddTransCell(DictHeroSkillBuffFactorTransform tran)
        {
            this.m_Transform.Add(new TransCell(tran.TransformPropId, (float)tran.TransformPercent, 0));
        }
    }
}
