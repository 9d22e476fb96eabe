/*
 * Holds one mine-point defending hero row as plain get/set properties with no logic. The
 * summarised fields and the second group (MDPId, HeroId, Version) are separate fields that are
 * never kept in step.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 矿点防守英雄信息 
    /// </summary>
    public class InstMineralDefenderHero
    {
        private long id;
        /// <summary>
        /// 矿点防守的英雄ID-主键 
        /// <returns>long</returns>
        /// </summary>
        public long Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
	
        private Nullable<long> defPlayerId;
        /// <summary>
        /// 防守玩家ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> DefPlayerId
        {
            get { return this.defPlayerId; }
            set { this.defPlayerId = value; }
        }
	
        /// <summary>
        /// The property keeps this exact spelling, Postion. Being a non-nullable int, it defaults
        /// to 0 when unset.
        /// </summary>
        private int postion;
        /// <summary>
        /// 阵型位置
        /// <returns>int</returns>
        /// </summary>
        public int Postion
        {
            get { return this.postion; }
            set { this.postion = value; }
        }
	
        private string heroUrl;
        /// <summary>
        /// 英雄形象的url值，例如：touxiang.jpg 
        /// <returns>String</returns>
        /// </summary>
        public string HeroUrl
        {
            get { return this.heroUrl; }
            set { this.heroUrl = value; }
        }

        /// <summary>
        /// Plain long that defaults to 0. It is distinct from DefPlayerId, which can be null.
        /// </summary>
        private long mdpId;

        public long MDPId
        {
            get { return mdpId; }
            set { mdpId = value; }
        }

        /// <summary>
        /// HeroId is an int while Id is a long. Nothing converts between them.
        /// </summary>
        private int heroId;

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
