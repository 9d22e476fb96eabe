/*
 * Holds a nine-value record that joins nullable player, time, platform and server numbers with
 * four strings for address, device and remark. Every property simply reads or writes its own
 * field, so the object keeps whatever the caller supplies, including null or empty strings, and
 * does no parsing or formatting of the address or device values.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    public class LogPlayerLogin
    {
        
        private long id;
        
        private System.Nullable<long> playerId;
        
        private System.Nullable<long> loginTime;
        
        /// <summary>
        /// ip is kept as a plain string, so no address format is enforced; any text, or null, is
        /// stored as given.
        /// </summary>
        private string ip;
        
        /// <summary>
        /// deviceId and deviceModel are independent strings; setting one does not touch the other.
        /// </summary>
        private string deviceId;
        
        private string deviceModel;
        
        /// <summary>
        /// platform here is a nullable int, whereas PlatformAccount stores its Platform as a
        /// string, so comparing the two needs a conversion.
        /// </summary>
        private System.Nullable<int> platform;
        
        private System.Nullable<int> serverId;
        
        private string remark;
        
        public LogPlayerLogin()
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
        
        public System.Nullable<long> LoginTime
        {
            get
            {
                return this.loginTime;
            }
            set
            {
                this.loginTime = value;
            }
        }
        
        public string Ip
        {
            get
            {
                return this.ip;
            }
            set
            {
                this.ip = value;
            }
        }
        
        public string DeviceId
        {
            get
            {
                return this.deviceId;
            }
            set
            {
                this.deviceId = value;
            }
        }
        
        public string DeviceModel
        {
            get
            {
                return this.deviceModel;
            }
            set
            {
                this.deviceModel = value;
            }
        }
        
        public System.Nullable<int> Platform
        {
            get
            {
                return this.platform;
            }
            set
            {
                this.platform = value;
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
