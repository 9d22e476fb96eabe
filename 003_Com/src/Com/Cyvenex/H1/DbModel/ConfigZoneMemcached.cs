using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigZoneMemcached object for mapped table 'Config_Zone_Memcached'.
    /// </summary>
    [Serializable]
    public class ConfigZoneMemcached
    {
        private int zmId;
        /// <summary>
        /// ZoneId is not nullable, unlike ConfigZoneDb.ZoneId, so an unset value reads 0 rather
        /// than null.
        /// </summary>
        private int zoneId;
        private string memcachedUrl;
        /// <summary>
        /// MemcachedWeight has no range check; zero or negative values are kept as given.
        /// </summary>
        private int memcachedWeight;
        /// <summary>
        /// Null means no expiry hour is stored; check HasValue before using it.
        /// </summary>
        private Nullable<int> memcachedExpireHour;
        private string version;

        public ConfigZoneMemcached() { }

        public int ZMId
        {
            get { return zmId; }
            set { zmId = value; }
        }

        public int ZoneId
        {
            get { return zoneId; }
            set { zoneId = value; }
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
