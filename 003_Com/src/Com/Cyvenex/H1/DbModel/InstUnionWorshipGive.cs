/*
 * Holds one record of seven values, each behind a plain get/set property that reads or writes its
 * private field with no check or conversion. Nothing in the class links the values to each other,
 * so a caller may set them in any order and read back exactly what it stored.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    public class InstUnionWorshipGive
    {
        
        /// <summary>
        /// Id is a plain int, so a new instance reports 0 until a caller assigns it; unlike the
        /// other numeric fields it cannot be null.
        /// </summary>
        private int id;
        
        /// <summary>
        /// The nullable fields start as null, and HasValue on the property result tells an unset
        /// value apart from a stored 0.
        /// </summary>
        private System.Nullable<long> unionId;
        
        private System.Nullable<long> playerId;
        
        private System.Nullable<int> worshipType;
        
        private System.Nullable<long> createTime;
        
        private System.Nullable<int> state;
        
        private string remark;
        
        public InstUnionWorshipGive()
        {
        }
        
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        
        public System.Nullable<long> UnionId
        {
            get
            {
                return this.unionId;
            }
            set
            {
                this.unionId = value;
            }
        }
        
        public System.Nullable<long> PlayerId
        {
            get
            {
                return this.playerId;
            }
            set
            {
                this.playerId = value;
            }
        }
        
        public System.Nullable<int> WorshipType
        {
            get
            {
                return this.worshipType;
            }
            set
            {
                this.worshipType = value;
            }
        }
        
        public System.Nullable<long> CreateTime
        {
            get
            {
                return this.createTime;
            }
            set
            {
                this.createTime = value;
            }
        }
        
        public System.Nullable<int> State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
        
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }
    }
}
