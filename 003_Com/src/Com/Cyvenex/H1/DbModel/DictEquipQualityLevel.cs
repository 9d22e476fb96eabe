using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictEquipQualityLevel object for mapped table 'Dict_Equip_Quality_Level'.
    /// </summary>
    [Serializable]
    public class DictEquipQualityLevel
    {
        private int eqlId;
        /// <summary>
        /// GQId is a plain int, the same type as DictGoods.GQId.
        /// </summary>
        private int gqId;
        /// <summary>
        /// LevelNum and ExpNum are separate ints; no link between them is enforced here.
        /// </summary>
        private int levelNum;
        private int expNum;
        /// <summary>
        /// EnchantingName is null until set.
        /// </summary>
        private string enchantingName;

        public DictEquipQualityLevel() { }

        public int EQLId
        {
            get { return eqlId; }
            set { eqlId = value; }
        }

        public int GQId
        {
            get { return gqId; }
            set { gqId = value; }
        }

        public int LevelNum
        {
            get { return levelNum; }
            set { levelNum = value; }
        }

        public int ExpNum
        {
            get { return expNum; }
            set { expNum = value; }
        }

        public string EnchantingName
        {
            get { return enchantingName; }
            set { enchantingName = value; }
        }
    }
}
