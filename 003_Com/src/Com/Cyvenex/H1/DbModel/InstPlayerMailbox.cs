/*
 * Holds one mailbox entry as a plain data object with no behaviour. The documented camel-case
 * group stores the title, read flags, JSON accessories and text timestamps. The Pascal-case group
 * from PMId onward stores its own ids, type, content, numeric times and three state strings. The
 * two groups overlap in meaning, for example sendTime and SendTIme, but each property touches only
 * its own field. Nothing converts or synchronises one group with the other.
 */
namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// InstPlayerMailbox实例类型
    /// </summary>
    public class InstPlayerMailbox
    {
        private long _instId;
        /// <summary>
        /// 邮件id  
        /// </summary>
        public long instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        /// <summary>
        /// Nullable and not checked against any InstPlayerMailState record; it only stores the id
        /// it is given.
        /// </summary>
        private long? _trenchStateInstId;
        /// <summary>
        /// 邮箱的当前状态实例  
        /// </summary>
        public long? trenchStateInstId
        {
            get { return _trenchStateInstId; }
            set { _trenchStateInstId = value; }
        }
        private string _mailTitle;
        /// <summary>
        /// 邮件标题  
        /// </summary>
        public string mailTitle
        {
            get { return _mailTitle; }
            set { _mailTitle = value; }
        }
        /// <summary>
        /// A three-state flag: isReadTitle == true is false for both false and null, so an unset
        /// title reads as not read by such a check.
        /// </summary>
        private bool? _isReadTitle;
        /// <summary>
        /// 此邮件标题以及读取  
        /// </summary>
        public bool? isReadTitle
        {
            get { return _isReadTitle; }
            set { _isReadTitle = value; }
        }
        private long? _collectionInstId;
        /// <summary>
        /// 邮件收集容器的实例Id  
        /// </summary>
        public long? collectionInstId
        {
            get { return _collectionInstId; }
            set { _collectionInstId = value; }
        }
        /// <summary>
        /// Stored as raw text with no parsing.
        /// </summary>
        private string _mailData;
        /// <summary>
        /// 邮件包含数据  
        /// </summary>
        public string mailData
        {
            get { return _mailData; }
            set { _mailData = value; }
        }
        /// <summary>
        /// Nullable and independent of isReadTitle and ReadState; changing one does not update the
        /// others, so they can disagree.
        /// </summary>
        private int? _mailState;
        /// <summary>
        /// 邮件当前状态 1未读邮件 0已读 -1公告  
        /// </summary>
        public int? mailState
        {
            get { return _mailState; }
            set { _mailState = value; }
        }
        /// <summary>
        /// Null is allowed and means nothing has been set. Any JSON here is kept as a string and
        /// parsed elsewhere, if at all.
        /// </summary>
        private string _mailAccessories;
        /// <summary>
        /// 邮件附件,可以为空,JSON字符串描述  
        /// </summary>
        public string mailAccessories
        {
            get { return _mailAccessories; }
            set { _mailAccessories = value; }
        }
        private string _mailAddressee;
        /// <summary>
        /// 邮件接收者  
        /// </summary>
        public string mailAddressee
        {
            get { return _mailAddressee; }
            set { _mailAddressee = value; }
        }
        /// <summary>
        /// A long with no check against any enum range, so any value is stored as given.
        /// </summary>
        private long _providerType;
        /// <summary>
        /// 供给者类型 详见EMailCreateQueueType  
        /// </summary>
        public long providerType
        {
            get { return _providerType; }
            set { _providerType = value; }
        }
        private long? _userId;
        /// <summary>
        /// 用户Id,保留属性  
        /// </summary>
        public long? userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// sendTime and expireTime are strings, while SendTIme and EndTime below are longs. The
        /// class converts neither way, so the two forms can hold different moments.
        /// </summary>
        private string _sendTime;
        /// <summary>
        /// 邮件产生时间  
        /// </summary>
        public string sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }
        private string _sendUserName;
        /// <summary>
        /// 发送者名称  
        /// </summary>
        public string sendUserName
        {
            get { return _sendUserName; }
            set { _sendUserName = value; }
        }
        private string _expireTime;
        /// <summary>
        /// 过期时间  
        /// </summary>
        public string expireTime
        {
            get { return _expireTime; }
            set { _expireTime = value; }
        }
        private string _attach;
        /// <summary>
        /// 邮件拓展属性  
        /// </summary>
        public string attach
        {
            get { return _attach; }
            set { _attach = value; }
        }

        private long pmId;

        public long PMId
        {
            get { return pmId; }
            set { pmId = value; }
        }

        private long pId;

        public long PId
        {
            get { return pId; }
            set { pId = value; }
        }

        private string mailType;

        public string MailType
        {
            get { return mailType; }
            set { mailType = value; }
        }

        /// <summary>
        /// A plain bool, so it defaults to false until set.
        /// </summary>
        private bool isSystem;

        public bool IsSystem
        {
            get { return isSystem; }
            set { isSystem = value; }
        }

        /// <summary>
        /// A separate field from providerType and userId; no relation is kept between them.
        /// </summary>
        private long sendPid;

        public long SendPid
        {
            get { return sendPid; }
            set { sendPid = value; }
        }

        private string sendName;

        public string SendName
        {
            get { return sendName; }
            set { sendName = value; }
        }

        private int mtId;

        public int MTId
        {
            get { return mtId; }
            set { mtId = value; }
        }

        private string mailContent;

        public string MailContent
        {
            get { return mailContent; }
            set { mailContent = value; }
        }

        /// <summary>
        /// Defaults to 0 and carries no unit handling; EndTime is stored the same way, and nothing
        /// checks that it comes after SendTIme.
        /// </summary>
        private long sendTIme;

        public long SendTIme
        {
            get { return sendTIme; }
            set { sendTIme = value; }
        }

        private long endTime;

        public long EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// GetState, ReadState and DelState are free text with no set of accepted values enforced,
        /// and they stay null until written.
        /// </summary>
        private string getState;

        public string GetState
        {
            get { return getState; }
            set { getState = value; }
        }

        private string readState;

        public string ReadState
        {
            get { return readState; }
            set { readState = value; }
        }

        private string delState;

        public string DelState
        {
            get { return delState; }
            set { delState = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
