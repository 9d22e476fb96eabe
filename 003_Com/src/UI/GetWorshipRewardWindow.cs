/*
 * Popup that shows a worship reward amount. Show writes the number and opens the window, and a
 * click on the mask background hides it again.
 */
using UnityEngine;

namespace UI
{
	public class GetWorshipRewardWindow : MonoBehaviour
	{
        public GameObject txtTitle;
        public GameObject txtContent;
        public GameObject txtRewardEnergy;

        public GameObject maskBG;
		
		// Use this for initialization
        void Start()
        {
            // The mask handler is hooked up here, so it only takes effect once the window has been
            // activated and Start has run.
            UIEventListener.Get(maskBG).onClick = OnMaskBGClick;
            txtTitle.GetComponent<UILabel>().text = LanguageTools.GetText(1060);
            txtContent.GetComponent<UILabel>().text = LanguageTools.GetText(4259);
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}

        private void OnMaskBGClick(GameObject go)
        {
            gameObject.SetActive(false);
        }

        public void Show(int reward)
        {
            txtRewardEnergy.GetComponent<UILabel>().text = reward.ToString();
            gameObject.SetActive(true);
        }
    }
}
