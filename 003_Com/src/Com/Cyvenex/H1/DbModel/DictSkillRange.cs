using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictSkillRange object for mapped table 'Dict_Skill_Range'.
    /// </summary>
    [Serializable]
    public class DictSkillRange
    {
        /// <summary>
        /// Values are not checked. Until they are set, SRId reads 0 and both names read null.
        /// </summary>
        private int srId;
        private string srName;
        private string staticName;

        public DictSkillRange() { }

        public int SRId
        {
            get { return srId; }
            set { srId = value; }
        }

        public string SRName
        {
            get { return srName; }
            set { srName = value; }
        }

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
