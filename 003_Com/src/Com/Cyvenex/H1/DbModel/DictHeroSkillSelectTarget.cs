using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillSelectTarget object for mapped table 'Dict_Hero_Skill_Select_Target'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillSelectTarget
    {
        private int hsstId;
        private int hsrId;
        private int stId;
        private int sstId;
        /// <summary>
        /// SelectNum is a float and TargetNum an int. Nothing here makes them agree.
        /// </summary>
        private float selectNum;
        private string valType;
        /// <summary>
        /// isMaster and needTarget are non-nullable bools, so an unset value reads as false rather
        /// than null.
        /// </summary>
        private bool isMaster;
        private int targetNum;

        public DictHeroSkillSelectTarget() { }

        public int HSSTId
        {
            get { return hsstId; }
            set { hsstId = value; }
        }

        public int HSRId
        {
            get { return hsrId; }
            set { hsrId = value; }
        }

        public int STId
        {
            get { return stId; }
            set { stId = value; }
        }

        public int SSTId
        {
            get { return sstId; }
            set { sstId = value; }
        }

        public float SelectNum
        {
            get { return selectNum; }
            set { selectNum = value; }
        }

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }

        public bool IsMaster
        {
            get { return isMaster; }
            set { isMaster = value; }
        }

        public int TargetNum
        {
            get { return targetNum; }
            set { targetNum = value; }
        }

        public bool needTarget { get; set; }
    }
}
