using UnityEngine;

namespace UI
{
    /// <summary>
    /// The side menu's head. While playAni is set the head's tween plays to draw the eye to a
    /// pending badge. A guide shown over the menu follows it: onto guideChild when the menu opens,
    /// back onto the head when it closes.
    /// </summary>
    public class SiderBar : MonoBehaviour
    {
        public UITweener headAni;
        public GameObject guideChild;

        private bool m_PlayAni;

        public bool playAni
        {
            get { return m_PlayAni; }
            set
            {
                m_PlayAni = value;
                headAni.enabled = value;
            }
        }

        public void JudgeShowGuideAtChild()
        {
            if (GuideManager.Instance.ArrowUI.activeSelf)
            {
                GuideManager.Instance.ShowGuide(guideChild.transform, string.Empty, Vector3.zero, false, false);
            }
        }

        public void JudgeShowGuideAtHead()
        {
            if (GuideManager.Instance.ArrowUI.activeSelf)
            {
                GuideManager.Instance.ShowGuide(transform, string.Empty, Vector3.zero, false, false);
            }
        }
    }
}
