using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictSkillScale object for mapped table 'Dict_Skill_Scale'.
    /// </summary>
    [Serializable]
    public class DictSkillScale
    {
        /// <summary>
        /// Values are not checked. Until they are set, SSId reads 0 and both names read null.
        /// </summary>
        private int ssId;
        private string ssName;
        private string staticName;

        public DictSkillScale() { }

        public int SSId
        {
            get { return ssId; }
            set { ssId = value; }
        }

        public string SSName
        {
            get { return ssName; }
            set { ssName = value; }
        }

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
