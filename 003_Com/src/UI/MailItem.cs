using UnityEngine;

namespace UI
{
    /// <summary>
    /// One row of the mail list.
    /// </summary>
    public class MailItem : MonoBehaviour
    {
        public UILabel title;
        public UILabel sender;
        public UILabel time;

        /// <summary>
        /// Id of the mail shown, a key of StaticData.allMail.
        /// </summary>
        public int iId;

        public void Init(int mid)
        {
            iId = mid;
            UIMail mail = StaticData.allMail[mid];
            title.text = mail.title;
            sender.text = mail.senderName;
            time.text = mail.time;
        }
    }
}
