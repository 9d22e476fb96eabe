using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigOtherMemcached object for mapped table 'Config_Other_Memcached'.
    /// </summary>
    [Serializable]
    public class ConfigOtherMemcached
    {
        /// <summary>
        /// The class is Serializable, so field names form part of the binary form.
        /// </summary>
        private int memcachedId;
        private int sourceId;
        private string memcachedUrl;
        private int memcachedWeight;
        /// <summary>
        /// MemcachedExpireHour is nullable, so a missing value stays distinct from 0 hours.
        /// </summary>
        private Nullable<int> memcachedExpireHour;
        private string version;

        public ConfigOtherMemcached() { }

        public int MemcachedId
        {
            get { return memcachedId; }
            set { memcachedId = value; }
        }

        public int SourceId
        {
            get { return sourceId; }
            set { sourceId = value; }
        }

        public string MemcachedUrl
        {
            get { return memcachedUrl; }
            set { memcachedUrl = value; }
        }

        public int MemcachedWeight
        {
            get { return memcachedWeight; }
            set { memcachedWeight = value; }
        }

        public Nullable<int> MemcachedExpireHour
        {
            get { return memcachedExpireHour; }
            set { memcachedExpireHour = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
