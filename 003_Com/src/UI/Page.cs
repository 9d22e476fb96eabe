using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// A screen opened by name through PageManager. The option string it is opened with
    /// ("key=value&amp;key=value") is kept as a map that the page reads, and that SaveOptString
    /// writes back before another page covers it.
    /// </summary>
    public class Page : MonoBehaviour
    {
        /// <summary>
        /// A FULL_SCREEN page hides the page below it; a COVER page leaves it showing.
        /// </summary>
        public PageType pageType;

        protected PageManager m_Manager;

        protected Dictionary<string, string> m_Options = new Dictionary<string, string>();

        // Whether the top bar and the side bar show with this page; only full-screen pages set them.
        protected bool m_ShowTop = true;
        protected bool isShowSlider = true;

        public void Close()
        {
            m_Manager.ClosePage(this);
        }

        /// <summary>
        /// Opens another page over this one. A page's prefab reaches only its own objects, so its
        /// buttons open pages through the page they are on, with the name and options set on the
        /// button.
        /// </summary>
        public void OpenPage(string pageName, string optString)
        {
            m_Manager.OpenPage(pageName, optString);
        }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public virtual void Hide()
        {
            gameObject.SetActive(false);
        }

        protected virtual void DoOpen()
        {
        }

        protected virtual void DoClose()
        {
        }

        /// <summary>
        /// Called when the page shows again after a full-screen page over it closed.
        /// </summary>
        public virtual void DoReopen()
        {
        }

        protected virtual void SaveOptString()
        {
        }

        /// <summary>
        /// Called when the page over this one closes.
        /// </summary>
        public virtual void OnCoverPageRemove()
        {
        }

        internal void Open(PageManager manager, string optString)
        {
            m_Manager = manager;
            m_Options = new Dictionary<string, string>();
            foreach (string pair in optString.Split(new char[] { '&' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] keyValue = pair.Split(new char[] { '=' }, 2);
                m_Options[keyValue[0]] = keyValue.Length > 1 ? keyValue[1] : string.Empty;
            }
            gameObject.SetActive(true);
            DoOpen();
            ShowBars();
        }

        internal void Cover(PageType coverType)
        {
            SaveOptString();
            if (coverType == PageType.FULL_SCREEN)
            {
                Hide();
            }
        }

        internal void Uncover(PageType coverType)
        {
            if (coverType == PageType.FULL_SCREEN)
            {
                Show();
                DoReopen();
            }
            ShowBars();
            OnCoverPageRemove();
        }

        internal void Shut()
        {
            DoClose();
            gameObject.SetActive(false);
        }

        private void ShowBars()
        {
            if (pageType != PageType.FULL_SCREEN)
            {
                return;
            }
            if (m_ShowTop)
            {
                m_Manager.topBarPage.Show();
            }
            else
            {
                m_Manager.topBarPage.Hide();
            }
            if (isShowSlider)
            {
                m_Manager.sliderPage.Show();
            }
            else
            {
                m_Manager.sliderPage.Hide();
            }
        }
    }
}
