/*
 * Holds a ten-value record of a before and an after integer, a double amount, a change type and a
 * text reason, keyed by nullable player and server numbers and a nullable time. Each property is a
 * direct pass-through to its private field, so values written in any order are read back
 * unchanged, and no field is checked or filled from another.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    public class LogPlayer
    {
        
        private long id;
        
        private System.Nullable<long> playerId;
        
        /// <summary>
        /// serverId is nullable, so a record can carry a player without a server; readers should
        /// check HasValue before using Value, which throws InvalidOperationException when no value
        /// is held.
        /// </summary>
        private System.Nullable<int> serverId;
        
        private int changeType;
        
        /// <summary>
        /// oldValue and newValue are int, so their range ends at Int32.MaxValue (2147483647);
        /// amount is a double and keeps fractions, for example 0.75.
        /// </summary>
        private int oldValue;
        
        private int newValue;
        
        private double amount;
        
        /// <summary>
        /// reason is text here, whereas the field of the same name in LogHeroProp is an int code;
        /// it starts as null.
        /// </summary>
        private string reason;
        
        private System.Nullable<long> logTime;
        
        private string remark;
        
        public LogPlayer()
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
        
        public System.Nullable<int> ServerId
        {
            get
            {
                return this.serverId;
            }
            set
            {
                this.serverId = value;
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
        
        public int OldValue
        {
            get
            {
                return this.oldValue;
            }
            set
            {
                this.oldValue = value;
            }
        }
        
        public int NewValue
        {
            get
            {
                return this.newValue;
            }
            set
            {
                this.newValue = value;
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
        
        public string Reason
        {
            get
            {
                return this.reason;
            }
            set
            {
                this.reason = value;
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
