using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictEquipLevelFightPower object for mapped table 'Dict_Equip_Level_Fight_Power'.
    /// </summary>
    [Serializable]
    public class DictEquipLevelFightPower
    {
        private int elfId;
        private int goodsId;
        private int levelId;
        private Nullable<float> fightPower;

        public DictEquipLevelFightPower() { }

        public int ELFId
        {
            get { return elfId; }
            set { elfId = value; }
        }

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        public int LevelId
        {
            get { return levelId; }
            set { levelId = value; }
        }

        /// <summary>
        /// Null means no fight power is stored, which is different from 0.
        /// </summary>
        public Nullable<float> FightPower
        {
            get { return fightPower; }
            set { fightPower = value; }
        }

        /// <summary>
        /// gnt, ࣆ and ࡏ are getter-only and read goodsId, levelId and fightPower. They hold no
        /// state of their own, so they change whenever the settable properties do.
        /// </summary>
        public int gnt
        {
            get { return goodsId; }
        }

        public int ࣆ
        {
            get { return levelId; }
        }

        public Nullable<float> ࡏ
        {
            get { return fightPower; }
        }
    }
}
