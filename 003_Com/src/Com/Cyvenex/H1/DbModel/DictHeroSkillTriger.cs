using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillTriger object for mapped table 'Dict_Hero_Skill_Triger'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillTriger
    {
        private int hstId;
        private int hsId;
        private int stId;
        /// <summary>
        /// A float that, like ValType, is stored as given and not interpreted here.
        /// </summary>
        private float tigerNum;
        private string valType;

        public DictHeroSkillTriger() { }

        public int HSTId
        {
            get { return hstId; }
            set { hstId = value; }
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

        public float TigerNum
        {
            get { return tigerNum; }
            set { tigerNum = value; }
        }

        public string ValType
        {
            get { return valType; }
            set { valType = value; }
        }
    }
}
