using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigPlatform object for mapped table 'Config_Platform'.
    /// </summary>
    [Serializable]
    public class ConfigPlatform
    {
        /// <summary>
        /// The class is Serializable, so every private field, including secretKey and secretKeyPWD,
        /// is written into the serialized form.
        /// </summary>
        private int platformId;
        /// <summary>
        /// CSId and ChannelId are nullable and must be checked before use. PlatformId is not
        /// nullable.
        /// </summary>
        private Nullable<int> csId;
        private string platformName;
        private Nullable<int> channelId;
        private string configInfo;
        private string beanId;
        private string staticName;
        private string bundleId;
        private string folderName;
        private string secretKey;
        private string secretKeyPWD;
        private string version;

        public ConfigPlatform() { }

        public int PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }

        public Nullable<int> CSId
        {
            get { return csId; }
            set { csId = value; }
        }

        public string PlatformName
        {
            get { return platformName; }
            set { platformName = value; }
        }

        public Nullable<int> ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
        }

        public string ConfigInfo
        {
            get { return configInfo; }
            set { configInfo = value; }
        }

        public string BeanId
        {
            get { return beanId; }
            set { beanId = value; }
        }

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }

        public string BundleId
        {
            get { return bundleId; }
            set { bundleId = value; }
        }

        public string FolderName
        {
            get { return folderName; }
            set { folderName = value; }
        }

        public string SecretKey
        {
            get { return secretKey; }
            set { secretKey = value; }
        }

        public string SecretKeyPWD
        {
            get { return secretKeyPWD; }
            set { secretKeyPWD = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
