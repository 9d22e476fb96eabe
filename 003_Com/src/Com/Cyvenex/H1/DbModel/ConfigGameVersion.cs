using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigGameVersion object for mapped table 'Config_Game_Version'.
    /// </summary>
    [Serializable]
    public class ConfigGameVersion
    {
        /// <summary>
        /// The class is Serializable, so renaming a private field changes the binary form and
        /// breaks reading data written before the rename.
        /// </summary>
        private int gvId;
        private int channelId;
        /// <summary>
        /// The Nullable version fields keep NULL apart from 0, so callers must check HasValue
        /// before using the value.
        /// </summary>
        private Nullable<int> platformId;
        private Nullable<int> funcVersion;
        private Nullable<int> appVersion;
        private Nullable<int> dataVersion;
        private Nullable<int> resVersion;
        private Nullable<int> srcVersion;
        private long openTime;
        /// <summary>
        /// IsOpen is an int, not a bool, so it is compared as a number.
        /// </summary>
        private int isOpen;
        private string version;

        public ConfigGameVersion() { }

        public int GVId
        {
            get { return gvId; }
            set { gvId = value; }
        }

        public int ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
        }

        public Nullable<int> PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }

        public Nullable<int> FuncVersion
        {
            get { return funcVersion; }
            set { funcVersion = value; }
        }

        public Nullable<int> AppVersion
        {
            get { return appVersion; }
            set { appVersion = value; }
        }

        public Nullable<int> DataVersion
        {
            get { return dataVersion; }
            set { dataVersion = value; }
        }

        public Nullable<int> ResVersion
        {
            get { return resVersion; }
            set { resVersion = value; }
        }

        public Nullable<int> SrcVersion
        {
            get { return srcVersion; }
            set { srcVersion = value; }
        }

        public long OpenTime
        {
            get { return openTime; }
            set { openTime = value; }
        }

        public int IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
