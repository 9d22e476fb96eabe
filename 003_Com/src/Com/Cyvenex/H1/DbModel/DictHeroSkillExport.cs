using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillExport object for mapped table 'Dict_Hero_Skill_Export'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillExport
    {
        /// <summary>
        /// All ids are plain ints, so unset links read 0 and cannot be told apart from a stored 0.
        /// </summary>
        private int hseId;
        private int hsId;
        private int stId;
        private int hsstId;
        private int hsrId;
        private int seId;
        /// <summary>
        /// The numbers are floats and ValType is free text. None of them is interpreted here.
        /// </summary>
        private float defaultNum;
        private float growUpNum;
        private string valType;

        public DictHeroSkillExport() { }

        public int HSEId
        {
            get { return hseId; }
            set { hseId = value; }
        }

        public int HSId
        {
            get { return hsId; }
            set { hsId = value; }
        }

        public int STId
        {
            get { return stId; }
            set { stId = value; }
        }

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

        public int SEId
        {
            get { return seId; }
            set { seId = value; }
        }

        public float DefaultNum
        {
            get { return defaultNum; }
            set { defaultNum = value; }
        }

        public float GrowUpNum
        {
            get { return growUpNum; }
            set { growUpNum = value; }
        }

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }

        /// <summary>
        /// bonePath and offsetTime hold floats and posType a string. All three are auto-properties
        /// and default to 0 or null.
        /// </summary>
        public float bonePath { get; set; }
        public float offsetTime { get; set; }
        public string posType { get; set; }
    }
}
