using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigStatisticsInfo object for mapped table 'Config_Statistics_Info'.
    /// </summary>
    [Serializable]
    public class ConfigStatisticsInfo
    {
        /// <summary>
        /// The class is Serializable, so renaming fields changes its binary form.
        /// </summary>
        private int siId;
        /// <summary>
        /// DateStr holds the date as text, so ordering it compares strings, not dates.
        /// </summary>
        private string dateStr;
        /// <summary>
        /// Every id and Type field here is nullable, so each must be checked before use.
        /// </summary>
        private Nullable<int> channelId;
        private Nullable<int> platformId;
        private Nullable<int> zoneId;
        private Nullable<int> type;
        private string info;
        private string version;

        public ConfigStatisticsInfo() { }

        public int SIId
        {
            get { return siId; }
            set { siId = value; }
        }

        public string DateStr
        {
            get { return dateStr; }
            set { dateStr = value; }
        }

        public Nullable<int> ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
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

        public Nullable<int> Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
