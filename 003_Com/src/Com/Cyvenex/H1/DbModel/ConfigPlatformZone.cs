using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigPlatformZone object for mapped table 'Config_Platform_Zone'.
    /// </summary>
    [Serializable]
    public class ConfigPlatformZone
    {
        /// <summary>
        /// The class is Serializable, so renaming fields changes its binary form.
        /// </summary>
        private int pzId;
        private Nullable<int> platformId;
        private Nullable<int> zoneId;
        private string zoneName;
        private Nullable<int> zoneSeq;
        private Nullable<int> platformZoneId;
        /// <summary>
        /// IsRuning is a nullable int, not a bool. A null value means no value was stored and is
        /// distinct from 0.
        /// </summary>
        private Nullable<int> isRuning;
        private string version;

        public ConfigPlatformZone() { }

        public int PZId
        {
            get { return pzId; }
            set { pzId = value; }
        }

        public Nullable<int> PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }

        public Nullable<int> ZoneId
        {
            get { return zoneId; }
            set { zoneId = value; }
        }

        public string ZoneName
        {
            get { return zoneName; }
            set { zoneName = value; }
        }

        public Nullable<int> ZoneSeq
        {
            get { return zoneSeq; }
            set { zoneSeq = value; }
        }

        public Nullable<int> PlatformZoneId
        {
            get { return platformZoneId; }
            set { platformZoneId = value; }
        }

        public Nullable<int> IsRuning
        {
            get { return isRuning; }
            set { isRuning = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
