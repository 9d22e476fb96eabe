/*
 * Holds a seven-value record in which the identifiers and the time are nullable while the change
 * kind and the change value are plain numbers, each exposed through a get/set property with no
 * validation. Readers can rely on ChangeType and ChangeValue always having a value, 0 and 0.0 on a
 * fresh instance, but must check the nullable ones before use.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    public class LogHero
    {
        
        private long id;
        
        private System.Nullable<long> playerId;
        
        private System.Nullable<int> heroId;
        
        /// <summary>
        /// Because changeType is a plain int, it cannot record an unset state: a freshly built
        /// object and one explicitly set to 0 look the same.
        /// </summary>
        private int changeType;
        
        /// <summary>
        /// changeValue is a double, so a fractional value such as 2.5 is stored as given and is not
        /// rounded; the setter accepts negative numbers and NaN unchanged.
        /// </summary>
        private double changeValue;
        
        private System.Nullable<long> logTime;
        
        private string remark;
        
        public LogHero()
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
        
        public System.Nullable<int> HeroId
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
        
        public double ChangeValue
        {
            get
            {
                return this.changeValue;
            }
            set
            {
                this.changeValue = value;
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
