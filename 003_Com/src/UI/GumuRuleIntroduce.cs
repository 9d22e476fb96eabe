/*
 * Shows the rule panel with a scale tween. OpenIntroduce empties the title and body and fills them
 * with localized text only after the opening tween's duration. CloseIntroduce hides the text,
 * plays the tween in reverse and deactivates the panel after a fixed 0.351 second delay.
 */
using System;
using UnityEngine;

namespace UI
{
    public class GumuRuleIntroduce:MonoBehaviour
    {
        public UILabel title;
        public UILabel content;
        public TweenScale AnimScale;

        void Init()
        {
            // The localized text holds literal backslash-r and backslash-n pairs, so they are
            // replaced with real carriage returns and newlines before display.
            title.text = LanguageTools.GetText(4502).Replace("\\r", "\r").Replace("\\n", "\n");
            content.text = LanguageTools.GetText(4503).Replace("\\r", "\r").Replace("\\n", "\n");
        }

        public void OpenIntroduce()
        {
            this.title.gameObject.SetActive(true);
            this.content.gameObject.SetActive(true);
            // The text stays empty while the panel scales up.
            title.text = string.Empty;
            content.text = string.Empty;

            this.AnimScale.PlayForward();
            this.Invoke("BeginInit", this.AnimScale.duration);
        }

        void BeginInit()
        {
            this.Init();
        }

        public void CloseIntroduce()
        {
            this.title.gameObject.SetActive(false);
            this.content.gameObject.SetActive(false);

            this.AnimScale.PlayReverse();
            this.Invoke("EndCloseIntroduce", 0.351f);   
        }

        void EndCloseIntroduce()
        {
            this.gameObject.SetActive(false);
        }
    }
}
