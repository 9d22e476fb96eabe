using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigZone object for mapped table 'Config_Zone'.
    /// </summary>
    [Serializable]
    public class ConfigZone
    {
        /// <summary>
        /// Serializable stores these private fields by name, so renaming one breaks reading data
        /// that was serialized under the old name.
        /// </summary>
        private int zoneId;
        private string zoneName;
        private string zoneKey;
        private bool isNew;
        private bool isHot;
        /// <summary>
        /// OpenTime is a raw long; it is stored as given, with no unit conversion here.
        /// </summary>
        private long openTime;
        private bool isRunning;
        /// <summary>
        /// ChannelId is nullable, so it reads null when unset, not 0 like ZoneId.
        /// </summary>
        private Nullable<int> channelId;
        private string version;

        public ConfigZone() { }

        public int ZoneId
        {
            get { return zoneId; }
            set { zoneId = value; }
        }

        public string ZoneName
        {
            get { return zoneName; }
            set { zoneName = value; }
        }

        public string ZoneKey
        {
            get { return zoneKey; }
            set { zoneKey = value; }
        }

        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public bool IsHot
        {
            get { return isHot; }
            set { isHot = value; }
        }

        public long OpenTime
        {
            get { return openTime; }
            set { openTime = value; }
        }

        public bool IsRunning
        {
            get { return isRunning; }
            set { isRunning = value; }
        }

        public Nullable<int> ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
