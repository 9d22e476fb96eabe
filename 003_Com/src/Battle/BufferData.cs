using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    /// <summary>
    /// One buffer row of a skill release: its class, look, time and influences.
    /// </summary>
    public class BufferData
    {
        public int type;                    //buffer类型 BufferClassId
        public string partcleId;            //特效
        public float duration;              //持续时间
        public float addValue;              //每级增加的时间
        public BufferPositionType positionType;
        public TargetType targetType;       //作用对象
        public float m_Interval;            //间隔
        public float m_WholeTime;           //作用次数
        public List<Influence> m_Influences = new List<Influence>();

        /// <summary>
        /// BALId and STId are cast straight to their enums, so a table value outside
        /// BufferPositionType or TargetType passes through unchecked.
        /// </summary>
        public BufferData(DictHeroSkillBuff buff)
        {
            type = buff.BCId;
            partcleId = buff.BuffAnimation;
            duration = buff.DefaultBuffTime;
            addValue = buff.GrowUpBuffTime;
            positionType = (BufferPositionType)buff.BALId;
            targetType = (TargetType)buff.STId;
            m_Interval = buff.TickTime;
            // m_WholeTime holds MaxTickNum, which is a count of ticks rather than a time.
            m_WholeTime = buff.MaxTickNum;
        }
    }
}
