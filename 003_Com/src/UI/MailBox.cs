/*
 * A page that lists the player's mails. Opening or reopening it queues an ASK_MAIL message, fades
 * it in, resets the scroll slider and clears the grid, then rebuilds the grid from
 * StaticData.allMail 0.35 seconds later. Deleting an item can trigger a rebuild, and clicking one
 * opens a content page chosen by mail type. Closing goes through a guarded delayed close.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class MailBox : Page
    {
        public UISlider slider;
        public UIGrid grid;//带滚动条phFrame的父物体

        public UILabel title;

        public MailItem mailItem;

        public TweenAlpha Tween;

        public TweenScale TweenMail;

        /// <summary>
        /// Set while a close is scheduled, so repeated close clicks before TellPageCloseMe runs are
        /// ignored; TellPageCloseMe clears it.
        /// </summary>
        private bool isCloseDelay;

        void Start()
        {
            InitLanguage();
        }

        protected override void DoOpen()
        {
            // Queued before the list is built; InitData runs 0.35 seconds later on whatever
            // StaticData.allMail holds at that point.
            DataMessageTool.AddMessage(DataMessage.ASK_MAIL, null);

            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }

            Tween.PlayForward();
            Init();
        }

        public override void DoReopen()
        {
            DataMessageTool.AddMessage(DataMessage.ASK_MAIL, null);

            base.DoReopen();
            Tween.PlayForward();

            Init();
        }

        private void CloseDelay()
        {
            if (isCloseDelay)
            {
                return;
            }
            else
            {
                isCloseDelay = true;
            }

            grid.gameObject.SetActive(false);
            // The grid is hidden and the fade reversed first; Close follows about a frame later
            // through Invoke.
            Tween.PlayReverse();
            Invoke("TellPageCloseMe", 0.001f);
        }
        void TellPageCloseMe()
        {
            isCloseDelay = false;
            Close();
        }

        protected override void DoClose()
        {
            base.DoClose();
        }

        protected override void SaveOptString()
        {
            base.SaveOptString();
        }

        //用来初始化滚动条位置
        void Init()
        {
            slider.value = 0;

            // Delays InitData, which reads StaticData.allMail; the clearing below happens right
            // away.
            Invoke("DelayAddData", 0.35f);

            // 强制删除上次的数据
            ResourceManager.GetInstance().StartCoroutine(_init());
        }

        private void DelayAddData()
        {
            InitData();
        }

        private void InitLanguage()
        {
            this.title.text = LanguageTools.GetText(3019);
        }

        /// <summary>
        /// Clearing runs synchronously up to the yield when the coroutine is started, and the
        /// coroutine is owned by the ResourceManager instance rather than by this page.
        /// </summary>
        IEnumerator _init()
        {
            // Re-shows the grid that CloseDelay hid.
            grid.gameObject.SetActive(true);

            for (int i = 0; i < grid.GetChildList().size; i++)
            {
                Destroy(grid.GetChildList()[i].gameObject);
            }

            grid.GetChildList().Clear();
            grid.repositionNow = true;
            yield return 1;
        }

        /// <summary>
        /// Clears the grid again before adding anything, then adds items in two passes: read mails
        /// with seen set first, then read mails with seen unset, so seen ones are added before
        /// unseen ones.
        /// </summary>
        private void InitData()
        {
            for (int i = 0; i < grid.GetChildList().size; i++)
            {
                Destroy(grid.GetChildList()[i].gameObject);
            }

            grid.GetChildList().Clear();
            grid.repositionNow = true;

            foreach (UIMail mail in StaticData.allMail)
            {
                // Mails with read false are never listed.
                if (!mail.read)
                {
                    continue;
                }

                if (mail.seen)
                {
                    MailItem newMailItem = Instantiate(mailItem) as MailItem;
                    newMailItem.gameObject.SetActive(true);
                    newMailItem.transform.parent = this.gameObject.transform;
                    grid.AddChild(newMailItem.transform);
                    newMailItem.transform.localScale = Vector3.one;
                    newMailItem.transform.localPosition = Vector3.zero;
                    // Init receives the mail's mid; OnClickMail and DeleteMail later identify the
                    // item by its iId.
                    newMailItem.Init(mail.mid);
                    grid.repositionNow = true;
                }
            }

            foreach (UIMail mail in StaticData.allMail)
            {
                if (!mail.read)
                {
                    continue;
                }

                if (!mail.seen)
                {
                    MailItem newMailItem = Instantiate(mailItem) as MailItem;
                    newMailItem.gameObject.SetActive(true);
                    newMailItem.transform.parent = this.gameObject.transform;
                    grid.AddChild(newMailItem.transform);
                    newMailItem.transform.localScale = Vector3.one;
                    newMailItem.transform.localPosition = Vector3.zero;
                    newMailItem.Init(mail.mid);
                    grid.repositionNow = true;
                }
            }
        }

        /// <summary>
        /// Destroys every item whose iId equals id; when the grid reports four or fewer children,
        /// the whole list is rebuilt from StaticData.allMail.
        /// </summary>
        public void DeleteMail(int id)
        {
            foreach (Transform t in grid.GetChildList())
            {
                if (t.gameObject.GetComponent<MailItem>().iId == id)
                {
                    GameObject.Destroy(t.gameObject);
                    grid.repositionNow = true;
                    //已有list然后只删除其中一项，操作完之后更新list；

                    if (grid.GetChildList().size <= 4)
                    {
                        InitData();
                    }
                }
            }
        }

        public void OnClickMail(GameObject go)
        {
            MailItem item = go.GetComponent<MailItem>();
            // item.iId is used as the index into StaticData.allMail; mail types other than 0, 1
            // and 2 open nothing.
            if (StaticData.allMail[item.iId].type == 0)//单人文本信息
            {
                PageManager.GetInstance().OpenPage("MailContent", "id=" + item.iId);

                // Runs after OpenPage because GameObject.Find only finds active objects, so the
                // page must already be open to be found.
                GameObject.Find("MailContent").GetComponent<MailContent>()._mailItem = item;
            }
            else if (StaticData.allMail[item.iId].type == 2)//战斗失败的消息
            {
                PageManager.GetInstance().OpenPage("MailContent-Defeated", "id=" + item.iId);
                GameObject.Find("MailContent-Defeated").GetComponent<MailContentDefeated>()._mailItem = item;
            }
            else if (StaticData.allMail[item.iId].type == 1)//战斗胜利的消息
            {
                PageManager.GetInstance().OpenPage("MailContent-Success", "id=" + item.iId);
                GameObject.Find("MailContent-Success").GetComponent<MailContentSuccess>()._mailItem = item;

            }
        }

        /// <summary>
        /// 关闭按钮的时调用
        /// </summary>
        public void OnClickClose()
        {
            // The red point refresh happens right away, before the delayed Close.
            CloseDelay();

            RedPointDisplay.InquiryDisplayRedPoint();
        }
    }
}
