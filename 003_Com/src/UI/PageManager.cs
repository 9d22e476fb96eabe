using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// Opens pages by name from Resources UI/Page/&lt;name&gt; under itself and keeps them in a
    /// stack: a page opened over another covers it, and closing the top page shows the one below
    /// again. A closed page is kept and used again the next time its name is opened.
    /// </summary>
    public class PageManager : MonoBehaviour
    {
        private const string PagePath = "UI/Page/";

        private static PageManager _instance;

        public Page topBarPage;
        public Page sliderPage;
        public GameObject menuHead;

        private readonly List<Page> _stack = new List<Page>();
        private readonly Dictionary<string, Page> _pages = new Dictionary<string, Page>();

        public static PageManager GetInstance()
        {
            return _instance;
        }

        void Awake()
        {
            _instance = this;
        }

        /// <summary>
        /// The object of the page on top, named by its page name; null when no page is open.
        /// </summary>
        public GameObject currentPageObject
        {
            get { return _stack.Count == 0 ? null : _stack[_stack.Count - 1].gameObject; }
        }

        public void OpenPage(string pageName, string optString)
        {
            Page page;
            if (!_pages.TryGetValue(pageName, out page) || page == null)
            {
                GameObject go = Instantiate(Resources.Load(PagePath + pageName)) as GameObject;
                go.name = pageName;
                go.transform.parent = transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                page = go.GetComponent<Page>();
                _pages[pageName] = page;
            }
            _stack.Remove(page);
            if (_stack.Count > 0)
            {
                _stack[_stack.Count - 1].Cover(page.pageType);
            }
            _stack.Add(page);
            page.Open(this, optString);
        }

        public void ClosePage(Page page)
        {
            int index = _stack.IndexOf(page);
            if (index < 0)
            {
                return;
            }
            _stack.RemoveAt(index);
            page.Shut();
            // Only closing the top page uncovers another.
            if (index == _stack.Count && index > 0)
            {
                _stack[index - 1].Uncover(page.pageType);
            }
        }
    }
}
