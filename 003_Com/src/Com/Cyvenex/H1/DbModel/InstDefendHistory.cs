/*
 * Holds one defend history row as plain get/set properties. Each property reads and writes only
 * its own private field, with no checks, conversions or side effects, so a read returns exactly
 * what was last assigned. The fields fall into two groups: the summarised ones (InstancePveRelId
 * through Note1) and a second group (Id through Version). Nothing links the two groups, so setting
 * a value in one never updates a field in the other. Nullable fields start as null, numeric fields
 * as 0 and strings as null, and the properties can be set in any order.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 驻守记录表 
    /// </summary>
    public class InstDefendHistory
    {
        /// <summary>
        /// Backing field for InstancePveRelId. A new instance starts at 0 until something assigns
        /// it.
        /// </summary>
        private long instancePveRelId;
        /// <summary>
        /// 主键ID 
        /// <returns>long</returns>
        /// </summary>
        public long InstancePveRelId
        {
            get { return this.instancePveRelId; }
            set { this.instancePveRelId = value; }
        }
	
        private long playerId;
        /// <summary>
        /// 玩家ID 
        /// <returns>long</returns>
        /// </summary>
        public long PlayerId
        {
            get { return this.playerId; }
            set { this.playerId = value; }
        }
	
        private long heroDefId;
        /// <summary>
        /// 布阵英雄ID 
        /// <returns>long</returns>
        /// </summary>
        public long HeroDefId
        {
            get { return this.heroDefId; }
            set { this.heroDefId = value; }
        }
	
        /// <summary>
        /// Nullable, so an unset creation time reads as null rather than 0. Callers must check
        /// HasValue before reading .Value, which throws InvalidOperationException on null.
        /// </summary>
        private Nullable<long> createTime;
        /// <summary>
        /// 创建时间 
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> CreateTime
        {
            get { return this.createTime; }
            set { this.createTime = value; }
        }
	
        /// <summary>
        /// Non-nullable, so an unset state reads as 0. This class attaches no meaning to particular
        /// values.
        /// </summary>
        private int defstate;
        /// <summary>
        /// 主城驻守
        /// <returns>int</returns>
        /// </summary>
        public int Defstate
        {
            get { return this.defstate; }
            set { this.defstate = value; }
        }
	
        private Nullable<long> processTime;
        /// <summary>
        /// 处理结算时间
        /// <returns>long</returns>
        /// </summary>
        public Nullable<long> ProcessTime
        {
            get { return this.processTime; }
            set { this.processTime = value; }
        }
	
        /// <summary>
        /// The summary names two kinds, but nothing restricts the field to them. Any int, or null,
        /// is stored as given.
        /// </summary>
        private Nullable<int> defendType;
        /// <summary>
        /// 驻守类型 （a.PVE驻守                     b.阵队驻守）
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> DefendType
        {
            get { return this.defendType; }
            set { this.defendType = value; }
        }
	
        private Nullable<int> defPos;
        /// <summary>
        /// 主城驻守位
        /// <returns>int</returns>
        /// </summary>
        public Nullable<int> DefPos
        {
            get { return this.defPos; }
            set { this.defPos = value; }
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

        /// <summary>
        /// Start of the second field group. Id is separate from InstancePveRelId, and assigning one
        /// leaves the other unchanged.
        /// </summary>
        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        private long plId;

        public long PLId
        {
            get { return plId; }
            set { plId = value; }
        }

        private long attackerId;

        public long AttackerId
        {
            get { return attackerId; }
            set { attackerId = value; }
        }

        private long pmId;

        public long PMId
        {
            get { return pmId; }
            set { pmId = value; }
        }

        private int mId;

        public int MId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// A plain long with no unit conversion. Unlike CreateTime and ProcessTime it cannot hold
        /// null, so an unset value reads as 0.
        /// </summary>
        private long lastAttackTime;

        public long LastAttackTime
        {
            get { return lastAttackTime; }
            set { lastAttackTime = value; }
        }

        private int state;

        public int State
        {
            get { return state; }
            set { state = value; }
        }

        private int fightState;

        public int FightState
        {
            get { return fightState; }
            set { fightState = value; }
        }

        /// <summary>
        /// A free string that nothing in this class compares or updates. It is null until assigned.
        /// </summary>
        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
