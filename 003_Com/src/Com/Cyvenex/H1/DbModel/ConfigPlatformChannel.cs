using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigPlatformChannel object for mapped table 'Config_Platform_Channel'.
    /// </summary>
    [Serializable]
    public class ConfigPlatformChannel
    {
        /// <summary>
        /// The class is Serializable, so field names are part of the binary form.
        /// </summary>
        private int pcId;
        /// <summary>
        /// PlatformId and ChannelPlatId may be null, and null is kept distinct from 0.
        /// </summary>
        private Nullable<int> platformId;
        private string channelName;
        private Nullable<int> channelPlatId;
        private string version;

        public ConfigPlatformChannel() { }

        public int PCId
        {
            get { return pcId; }
            set { pcId = value; }
        }

        public Nullable<int> PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }

        public string ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }

        public Nullable<int> ChannelPlatId
        {
            get { return channelPlatId; }
            set { channelPlatId = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
