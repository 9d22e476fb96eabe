using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictCopyEnemySkillLevel object for mapped table 'Dict_Copy_Enemy_Skill_Level'.
    /// </summary>
    [Serializable]
    public class DictCopyEnemySkillLevel
    {
        private long cesId;
        /// <summary>
        /// CEId is a long here but an int in DictCopyDrop. Comparing them widens the int; assigning
        /// this one to that needs a cast.
        /// </summary>
        private long ceId;
        private int hsId;
        /// <summary>
        /// Null means no level is stored, which is different from level 0.
        /// </summary>
        private Nullable<int> skillLev;

        public DictCopyEnemySkillLevel() { }

        public long CESId
        {
            get { return cesId; }
            set { cesId = value; }
        }

        public long CEId
        {
            get { return ceId; }
            set { ceId = value; }
        }

        public int HSId
        {
            get { return hsId; }
            set { hsId = value; }
        }

        public Nullable<int> SkillLev
        {
            get { return skillLev; }
            set { skillLev = value; }
        }
    }
}
