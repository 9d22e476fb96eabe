using UnityEngine;

namespace UI
{
    /// <summary>
    /// The tutorial's word bubble: its text, with the pointer turned to the right side on request.
    /// CoverSprites places the bubble itself.
    /// </summary>
    public class GuideWord : MonoBehaviour
    {
        public UILabel label;
        public GameObject arrow;

        public void Show(string text, bool bArrowRight, Vector3 word_pos)
        {
            label.text = text;
            arrow.transform.localScale = new Vector3(bArrowRight ? -1f : 1f, 1f, 1f);
        }
    }
}
