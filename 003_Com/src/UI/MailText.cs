using UnityEngine;

namespace UI
{
    /// <summary>
    /// A block of mail text.
    /// </summary>
    public class MailText : MonoBehaviour
    {
        public UILabel label;

        public void InitData(string text)
        {
            label.text = text;
        }

        public float GetHeight()
        {
            return label.height;
        }
    }
}
