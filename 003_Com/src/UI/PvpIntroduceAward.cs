/*
 * At Start, sets its label to the localized text with id `text`, formatted with `data`.
 */
using UnityEngine;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    public class PvpIntroduceAward : MonoBehaviour
    {
        public int text;
        public int data;

        void Start()
        {
            gameObject.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(text), data);
        }
    }
}
