using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroQualityEquip object for mapped table 'Dict_Hero_Quality_Equip'.
    /// </summary>
    [Serializable]
    public class DictHeroQualityEquip
    {
        private int hqgId;
        private int heroId;
        private int hqId;
        /// <summary>
        /// EquipLocation is an int with no range check. Nothing here stops two rows from sharing
        /// HeroId, HQId and EquipLocation.
        /// </summary>
        private int equipLocation;
        /// <summary>
        /// GoodsId is a plain int, so an unset value reads 0 rather than null.
        /// </summary>
        private int goodsId;

        public DictHeroQualityEquip() { }

        public int HQGId
        {
            get { return hqgId; }
            set { hqgId = value; }
        }

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        public int HQId
        {
            get { return hqId; }
            set { hqId = value; }
        }

        public int EquipLocation
        {
            get { return equipLocation; }
            set { equipLocation = value; }
        }

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
    }
}
