using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictSkillTriger object for mapped table 'Dict_Skill_Triger'.
    /// </summary>
    [Serializable]
    public class DictSkillTriger
    {
        /// <summary>
        /// DictSkillTarget has the same STId and STName property names, so code that matches by
        /// name alone cannot tell the two apart.
        /// </summary>
        private int stId;
        private string stName;
        private string staticName;

        public DictSkillTriger() { }

        public int STId
        {
            get { return stId; }
            set { stId = value; }
        }

        public string STName
        {
            get { return stName; }
            set { stName = value; }
        }

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
