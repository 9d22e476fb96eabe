using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigZoneDb object for mapped table 'Config_Zone_Db'.
    /// </summary>
    [Serializable]
    public class ConfigZoneDb
    {
        /// <summary>
        /// Serializable stores these fields by name, so renaming one breaks reading data that was
        /// serialized under the old name.
        /// </summary>
        private int zdId;
        /// <summary>
        /// ZoneId may be null here. ConfigZoneMemcached.ZoneId is a plain int that reads 0 when
        /// unset.
        /// </summary>
        private Nullable<int> zoneId;
        private string dbDriverName;
        private string dbUrl;
        private string dbUser;
        private string dbPwd;
        /// <summary>
        /// MemcachedEnabled defaults to false on a new instance until it is set.
        /// </summary>
        private bool memcachedEnabled;
        private string version;

        public ConfigZoneDb() { }

        public int ZDId
        {
            get { return zdId; }
            set { zdId = value; }
        }

        public Nullable<int> ZoneId
        {
            get { return zoneId; }
            set { zoneId = value; }
        }

        public string DbDriverName
        {
            get { return dbDriverName; }
            set { dbDriverName = value; }
        }

        public string DbUrl
        {
            get { return dbUrl; }
            set { dbUrl = value; }
        }

        public string DbUser
        {
            get { return dbUser; }
            set { dbUser = value; }
        }

        public string DbPwd
        {
            get { return dbPwd; }
            set { dbPwd = value; }
        }

        public bool MemcachedEnabled
        {
            get { return memcachedEnabled; }
            set { memcachedEnabled = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
