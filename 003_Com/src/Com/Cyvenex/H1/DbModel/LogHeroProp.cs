/*
 * Holds an eleven-value record that pairs a before and an after integer with a reason code, a
 * double amount and two free-text strings, all behind get/set properties that store values as
 * given. The class computes nothing from its fields: OldValue, NewValue and Amount are
 * independent, so a caller that wants them consistent must set each one itself.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    public class LogHeroProp
    {
        
        private long id;
        
        private System.Nullable<long> playerId;
        
        /// <summary>
        /// heroId is a plain int here, unlike PlayerId and PropType, so it reads 0 rather than null
        /// when never set.
        /// </summary>
        private int heroId;
        
        private System.Nullable<int> propType;
        
        /// <summary>
        /// No ordering is kept between oldValue and newValue; for example OldValue 8 with NewValue
        /// 5 is stored and returned unchanged, and neither field is derived from the other or from
        /// amount.
        /// </summary>
        private int oldValue;
        
        private int newValue;
        
        /// <summary>
        /// reason is an int code, so it starts at 0 and cannot be null.
        /// </summary>
        private int reason;
        
        private double amount;
        
        /// <summary>
        /// description and remark are separate strings that both start as null; nothing copies one
        /// into the other.
        /// </summary>
        private string description;
        
        private System.Nullable<long> logTime;
        
        private string remark;
        
        public LogHeroProp()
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
        
        public int HeroId
        {
            get
            {
                return this.heroId;
            }
            set
            {
                this.heroId = value;
            }
        }
        
        public System.Nullable<int> PropType
        {
            get
            {
                return this.propType;
            }
            set
            {
                this.propType = value;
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
        
        public int Reason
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
        
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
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
