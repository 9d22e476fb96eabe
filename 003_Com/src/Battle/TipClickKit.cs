using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Put on a tip's target: a click on the target is sent to tipRecever as tipEvent.
    /// </summary>
    public class TipClickKit : MonoBehaviour
    {
        public GameObject tipRecever;
        public string tipEvent;

        public void OnClick()
        {
            if (tipRecever != null)
            {
                tipRecever.SendMessage(tipEvent, gameObject, SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
