/*
 * Holds one player equipment row as plain get/set properties. Two extra read-only properties, gza
 * and ࢷ, return fields already exposed through HeroId and EquipLocation. Because they read the
 * same fields, they always show the latest assigned values. The summarised group (HeroEquipId
 * through Note1) and the second group (Id through Version) are separate fields, and no setter
 * updates another.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 玩家装备表 
    /// </summary>
    public class InstHeroEquip
    {
        private long heroEquipId;
        /// <summary>
        /// 玩家装备ID 
        /// <returns>long</returns>
        /// </summary>
        public long HeroEquipId
        {
            get { return this.heroEquipId; }
            set { this.heroEquipId = value; }
        }
	
        /// <summary>
        /// The summary lists 0 and 1, but any int is accepted.
        /// </summary>
        private int onStatus;
        /// <summary>
        /// 英雄穿戴状态：0，没有英雄穿戴，1，有英雄穿戴 
        /// <returns>int</returns>
        /// </summary>
        public int OnStatus
        {
            get { return this.onStatus; }
            set { this.onStatus = value; }
        }
	
        private long playerItemId;
        /// <summary>
        /// 玩家背包道具ID 
        /// <returns>long</returns>
        /// </summary>
        public long PlayerItemId
        {
            get { return this.playerItemId; }
            set { this.playerItemId = value; }
        }
	
        /// <summary>
        /// The summary gives 1001 to 1006, but no check enforces it. A new instance reads 0, which
        /// is outside that span.
        /// </summary>
        private int pos;
        /// <summary>
        /// 穿戴部位：1001---1006 
        /// <returns>int</returns>
        /// </summary>
        public int Pos
        {
            get { return this.pos; }
            set { this.pos = value; }
        }
	
        /// <summary>
        /// Level and CurrentLevel are different fields. Setting one does not change the other.
        /// </summary>
        private int level;
        /// <summary>
        /// 强化等级 
        /// <returns>int</returns>
        /// </summary>
        public int Level
        {
            get { return this.level; }
            set { this.level = value; }
        }
	
        private int star;
        /// <summary>
        /// 星级 
        /// <returns>int</returns>
        /// </summary>
        public int Star
        {
            get { return this.star; }
            set { this.star = value; }
        }
	
        private int quality;
        /// <summary>
        /// 装备品质 
        /// <returns>int</returns>
        /// </summary>
        public int Quality
        {
            get { return this.quality; }
            set { this.quality = value; }
        }
	
        private string note1;
        /// <summary>
        /// 14
        /// <returns>String</returns>
        /// </summary>
        public string Note1
        {
            get { return this.note1; }
            set { this.note1 = value; }
        }

        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Backs both HeroId and the read-only gza.
        /// </summary>
        private int heroId;

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        private int goodsId;

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        private int currentLevel;

        public int CurrentLevel
        {
            get { return currentLevel; }
            set { currentLevel = value; }
        }

        /// <summary>
        /// Plain int that starts at 0, with no limits checked.
        /// </summary>
        private int currentExp;

        public int CurrentExp
        {
            get { return currentExp; }
            set { currentExp = value; }
        }

        /// <summary>
        /// Backs both EquipLocation and the read-only ࢷ.
        /// </summary>
        private int equipLocation;

        public int EquipLocation
        {
            get { return equipLocation; }
            set { equipLocation = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Read-only and returns heroId. After HeroId = 7, gza reads 7.
        /// </summary>
        public int gza
        {
            get { return heroId; }
        }

        /// <summary>
        /// Read-only and returns equipLocation. It changes only when EquipLocation is set.
        /// </summary>
        public int ࢷ
        {
            get { return equipLocation; }
        }
    }
}
