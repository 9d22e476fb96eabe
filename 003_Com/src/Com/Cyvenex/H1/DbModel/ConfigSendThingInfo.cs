using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// ConfigSendThingInfo object for mapped table 'Config_Send_Thing_Info'.
    /// </summary>
    [Serializable]
    public class ConfigSendThingInfo
    {
        /// <summary>
        /// The class is Serializable, so renaming fields changes its binary form.
        /// </summary>
        private int cstiId;
        private string gmInfo;
        private string mailTitle;
        private string mailContent;
        /// <summary>
        /// IsOk is a real bool, unlike the int flags in other models.
        /// </summary>
        private bool isOk;
        private long createTime;
        /// <summary>
        /// PIdList is a single string, and any splitting into ids is left to callers.
        /// </summary>
        private string pIdList;
        private Nullable<int> zone;
        private string version;

        public ConfigSendThingInfo() { }

        public int CSTIId
        {
            get { return cstiId; }
            set { cstiId = value; }
        }

        public string GmInfo
        {
            get { return gmInfo; }
            set { gmInfo = value; }
        }

        public string MailTitle
        {
            get { return mailTitle; }
            set { mailTitle = value; }
        }

        public string MailContent
        {
            get { return mailContent; }
            set { mailContent = value; }
        }

        public bool IsOk
        {
            get { return isOk; }
            set { isOk = value; }
        }

        public long CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public string PIdList
        {
            get { return pIdList; }
            set { pIdList = value; }
        }

        public Nullable<int> Zone
        {
            get { return zone; }
            set { zone = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
