/*
 * Holds one hero row for the expedition boss as plain get/set properties. Every accessor just
 * reads or writes its own field. The summarised group stores combat values as nullable doubles
 * (Power, Hp). The second group stores current values as non-nullable floats (CurHP, CurPower).
 * Nothing in the class converts between the groups or keeps them equal, so code that copies one
 * into the other must handle null and the change of type itself.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 远征Boss-中英雄表 
    /// </summary>
    public class InstExpeditionMyHero
    {
        private long id;
        /// <summary>
        /// 英雄唯一ID 
        /// <returns>long</returns>
        /// </summary>
        public long Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
	
        /// <summary>
        /// Null means no owning player was assigned. The second group's PId defaults to 0 instead.
        /// </summary>
        private Nullable<long> playerId;
        /// <summary>
        /// 玩家ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> PlayerId
        {
            get { return this.playerId; }
            set { this.playerId = value; }
        }
	
        private string headUrl;
        /// <summary>
        /// 形象URL的最后一段url值，例如： touxiang.jpg 
        /// <returns>String</returns>
        /// </summary>
        public string HeadUrl
        {
            get { return this.headUrl; }
            set { this.headUrl = value; }
        }
	
        private Nullable<long> heroDefinitionId;
        /// <summary>
        /// 对应的英雄定义ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> HeroDefinitionId
        {
            get { return this.heroDefinitionId; }
            set { this.heroDefinitionId = value; }
        }
	
        private Nullable<int> heroLevel;
        /// <summary>
        /// 英雄等级 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> HeroLevel
        {
            get { return this.heroLevel; }
            set { this.heroLevel = value; }
        }
	
        /// <summary>
        /// Nullable double. Copying it into CurPower needs .Value (which throws on null) and an
        /// explicit cast to float, which keeps only about 7 significant digits: 123456789.0 becomes
        /// 123456792.
        /// </summary>
        private Nullable<double> power;
        /// <summary>
        /// 英雄战力值 
        /// <returns>double</returns>
        /// </summary>
        public Nullable<double> Power
        {
            get { return this.power; }
            set { this.power = value; }
        }
	
        /// <summary>
        /// Same nullable double rule as Power. Hp and CurHP are separate fields, and setting one
        /// leaves the other as it was.
        /// </summary>
        private Nullable<double> hp;
        /// <summary>
        /// 英雄血量 
        /// <returns>double</returns>
        /// </summary>
        public Nullable<double> Hp
        {
            get { return this.hp; }
            set { this.hp = value; }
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

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        /// <summary>
        /// A free string that this class does not check against any list of values.
        /// </summary>
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Plain long that defaults to 0, and is separate from PlayerId and PId.
        /// </summary>
        private long employPId;

        public long EmployPId
        {
            get { return employPId; }
            set { employPId = value; }
        }

        /// <summary>
        /// HeroId is an int while Id is a long. They are independent fields, with no conversion
        /// between them.
        /// </summary>
        private int heroId;

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        /// <summary>
        /// Non-nullable float that starts at 0 until assigned.
        /// </summary>
        private float curHP;

        public float CurHP
        {
            get { return curHP; }
            set { curHP = value; }
        }

        private float curPower;

        public float CurPower
        {
            get { return curPower; }
            set { curPower = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
