/*
 * Holds one hero skill row as plain get/set properties, plus two read-only int? views, ࠀ and gze.
 * ࠀ narrows the long? heroId to int?, and gze wraps the int hsId. Both are computed on each read
 * from the current fields, so they follow later assignments.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 玩家英雄技能信息表
    /// </summary>
    public class InstHeroSkill
    {
        private long id;
        /// <summary>
        /// 英雄技能ID 
        /// <returns>long</returns>
        /// </summary>
        public long Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
	
        /// <summary>
        /// Nullable long. Null here makes ࠀ null as well.
        /// </summary>
        private Nullable<long> heroId;
        /// <summary>
        /// 英雄唯一ID 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> HeroId
        {
            get { return this.heroId; }
            set { this.heroId = value; }
        }
	
        private Nullable<int> skillId;
        /// <summary>
        /// 技能ID 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> SkillId
        {
            get { return this.skillId; }
            set { this.skillId = value; }
        }
	
        private Nullable<int> skillPos;
        /// <summary>
        /// 技能槽位 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> SkillPos
        {
            get { return this.skillPos; }
            set { this.skillPos = value; }
        }
	
        private Nullable<int> skillType;
        /// <summary>
        /// 技能类型 
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> SkillType
        {
            get { return this.skillType; }
            set { this.skillType = value; }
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
        /// Backs both HSId and gze.
        /// </summary>
        private int hsId;

        public int HSId
        {
            get { return hsId; }
            set { hsId = value; }
        }

        private int hsLevel;

        public int HSLevel
        {
            get { return hsLevel; }
            set { hsLevel = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Explicit long? to int? conversion, so null stays null. By default a value outside int
        /// range keeps only its low 32 bits: 4294967297 reads as 1. If the build enables checked
        /// arithmetic, the read throws OverflowException instead.
        /// </summary>
        public Nullable<int> ࠀ
        {
            get { return (Nullable<int>)heroId; }
        }

        /// <summary>
        /// Wraps the non-nullable hsId, so it is never null and reads 0 on a new instance.
        /// </summary>
        public Nullable<int> gze
        {
            get { return hsId; }
        }
    }
}
