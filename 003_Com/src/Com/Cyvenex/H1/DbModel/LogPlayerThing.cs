/*
 * Holds an eight-value record of nullable player, item and time numbers together with a non-null
 * change type, an integer count and a double amount. Each property is a direct field accessor, so
 * count and amount are kept side by side without one being computed from the other.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    public class LogPlayerThing
    {
        
        private long id;
        
        private System.Nullable<long> playerId;
        
        /// <summary>
        /// thingId is nullable, so a record can exist with no item id.
        /// </summary>
        private System.Nullable<int> thingId;
        
        private int changeType;
        
        /// <summary>
        /// count is a plain int with no sign check, so a negative count such as -3 is stored as
        /// given; it starts at 0.
        /// </summary>
        private int count;
        
        /// <summary>
        /// amount is a double and is independent of count; setting Count to 2 leaves Amount at
        /// whatever it held, which is 0.0 on a new instance.
        /// </summary>
        private double amount;
        
        private System.Nullable<long> logTime;
        
        private string remark;
        
        public LogPlayerThing()
        {
        }
        
        public long Id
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
        
        public System.Nullable<int> ThingId
        {
            get
            {
                return this.thingId;
            }
            set
            {
                this.thingId = value;
            }
        }
        
        public int ChangeType
        {
            get
            {
                return this.changeType;
            }
            set
            {
                this.changeType = value;
            }
        }
        
        public int Count
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
            }
        }
        
        public double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }
        
        public System.Nullable<long> LogTime
        {
            get
            {
                return this.logTime;
            }
            set
            {
                this.logTime = value;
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
