/*
 * Holds an account record of nineteen values: login and identity strings, nullable state, type and
 * time numbers, and a second group of fields declared after the others that use compact property
 * bodies and non-nullable numbers. Every property reads or writes its own private field with no
 * transformation, so strings such as the password and the token are returned exactly as they were
 * set.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    
    
    
    
    public class PlatformAccount
    {
        
        private long id;
        
        private string account;
        
        private string password;
        
        /// <summary>
        /// platform is a string, while PlatformId further down is an int; the two are stored
        /// separately, and either may be set without the other.
        /// </summary>
        private string platform;
        
        private string deviceId;
        
        private System.Nullable<int> state;
        
        private System.Nullable<int> accountType;
        
        private string token;
        
        /// <summary>
        /// createTime and lastLoginTime are nullable and start as null, whereas registerTime below
        /// is a plain long that starts at 0, so an unset registration time cannot be told apart
        /// from a stored 0.
        /// </summary>
        private System.Nullable<long> createTime;
        
        private System.Nullable<long> lastLoginTime;
        
        private string remark;
        
        public PlatformAccount()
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
        
        public string Account
        {
            get
            {
                return this.account;
            }
            set
            {
                this.account = value;
            }
        }
        
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
        
        public string Platform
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
        
        public System.Nullable<int> AccountType
        {
            get
            {
                return this.accountType;
            }
            set
            {
                this.accountType = value;
            }
        }
        
        public string Token
        {
            get
            {
                return this.token;
            }
            set
            {
                this.token = value;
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
        
        public System.Nullable<long> LastLoginTime
        {
            get
            {
                return this.lastLoginTime;
            }
            set
            {
                this.lastLoginTime = value;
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

        /// <summary>
        /// userName is a separate field from account; setting one does not change the other.
        /// </summary>
        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string platformKey;

        public string PlatformKey
        {
            get { return platformKey; }
            set { platformKey = value; }
        }

        private string platformUserId;

        public string PlatformUserId
        {
            get { return platformUserId; }
            set { platformUserId = value; }
        }

        /// <summary>
        /// csId and platformId are plain ints, so both read 0 until assigned and cannot be null.
        /// </summary>
        private int csId;

        public int CSId
        {
            get { return csId; }
            set { csId = value; }
        }

        private int platformId;

        public int PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }

        private string mail;

        public string Mail
        {
            get { return mail; }
            set { mail = value; }
        }

        private long registerTime;

        public long RegisterTime
        {
            get { return registerTime; }
            set { registerTime = value; }
        }

        /// <summary>
        /// version is free text, and the class does no comparison or parsing of it.
        /// </summary>
        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
