/*
 * Holds a twelve-value record built around a text order id, a nullable double money amount with a
 * text currency, a nullable integer gold count and a nullable state, plus player, server, product,
 * channel and time fields. All properties pass values straight to and from private fields, so the
 * class neither converts money to gold nor checks the currency text; those values stay exactly as
 * set.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    public class LogPlayerRecharge
    {
        
        private long id;
        
        /// <summary>
        /// orderId is a string with no uniqueness or format check in this class, so two instances
        /// may hold the same order id.
        /// </summary>
        private string orderId;
        
        private System.Nullable<long> playerId;
        
        private System.Nullable<int> serverId;
        
        /// <summary>
        /// money is a nullable double, so an amount such as 9.99 is held as the nearest binary
        /// double rather than exactly; null means no amount was set, which differs from 0.0.
        /// </summary>
        private System.Nullable<double> money;
        
        /// <summary>
        /// gold is a separate nullable int and is not derived from money; for example, Money 9.99
        /// with Gold null is a combination this class accepts.
        /// </summary>
        private System.Nullable<int> gold;
        
        private System.Nullable<int> state;
        
        private string channel;
        
        private System.Nullable<long> rechargeTime;
        
        private System.Nullable<int> productId;
        
        /// <summary>
        /// currency is free text beside money; the class pairs the two only by holding both.
        /// </summary>
        private string currency;
        
        private string remark;
        
        public LogPlayerRecharge()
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
        
        public string OrderId
        {
            get
            {
                return this.orderId;
            }
            set
            {
                this.orderId = value;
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
        
        public System.Nullable<double> Money
        {
            get
            {
                return this.money;
            }
            set
            {
                this.money = value;
            }
        }
        
        public System.Nullable<int> Gold
        {
            get
            {
                return this.gold;
            }
            set
            {
                this.gold = value;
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
        
        public string Channel
        {
            get
            {
                return this.channel;
            }
            set
            {
                this.channel = value;
            }
        }
        
        public System.Nullable<long> RechargeTime
        {
            get
            {
                return this.rechargeTime;
            }
            set
            {
                this.rechargeTime = value;
            }
        }
        
        public System.Nullable<int> ProductId
        {
            get
            {
                return this.productId;
            }
            set
            {
                this.productId = value;
            }
        }
        
        public string Currency
        {
            get
            {
                return this.currency;
            }
            set
            {
                this.currency = value;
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
