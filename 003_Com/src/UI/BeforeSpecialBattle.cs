using UnityEngine;

namespace UI
{
    /// <summary>
    /// Pre-battle panel of a special chapter. Each copy button is named by its copy id for
    /// SelectSpeBase.ToSelectHero; the mask covers the panel for maskTime seconds after it opens.
    /// </summary>
    public class BeforeSpecialBattle : MonoBehaviour
    {
        public UILabel chapterName;
        public GameObject[] copyButtons;
        public GameObject mask;
        public float maskTime = 0.4f;

        private float maskTimer;

        public bool IsOpenmask
        {
            get { return mask.activeSelf; }
        }

        /// <summary>
        /// Buttons past the chapter's copies are hidden.
        /// </summary>
        public void InitUI(ChapterData chapter)
        {
            chapterName.text = chapter.chapterName;
            int i = 0;
            foreach (CopyData copy in chapter.copys)
            {
                if (i >= copyButtons.Length)
                {
                    break;
                }
                copyButtons[i].name = copy.copyId.ToString();
                copyButtons[i].SetActive(true);
                i++;
            }
            for (; i < copyButtons.Length; i++)
            {
                copyButtons[i].SetActive(false);
            }
            mask.SetActive(true);
            maskTimer = maskTime;
        }

        public void UIUpdate(float deltaTime)
        {
            if (mask.activeSelf)
            {
                maskTimer -= deltaTime;
                if (maskTimer <= 0)
                {
                    mask.SetActive(false);
                }
            }
        }
    }
}
