/*
 * Shows a guard tip pointing at a target transform and runs a callback when that target is
 * clicked. ShowGuardTip attaches a TipClickKit to the target, with this object as tipRecever and
 * OnTargetClick as tipEvent. A click runs the callback, then Hide deactivates the tip and Clear
 * destroys the kit.
 */
using UnityEngine;

namespace Battle{
	public class BattleGuardTip : MonoBehaviour {
		public delegate void TargetClickHandler();

		public Transform iconPos;
		public UILabel tipLabel;
		public TargetClickHandler emitFunc;
		private TipClickKit clickKit;

		public BattleGuardTip()
			: base()
		{
		}

		public void ShowGuardTip(string tip, Transform target, TargetClickHandler func)
		{
			// Clearing first destroys any kit left on a previous target, so only one target relays
			// clicks at a time.
			Clear();

			gameObject.SetActive(true);
			this.tipLabel.text = tip;
			this.iconPos.position = target.position;
			
			TipClickKit kit = target.gameObject.AddComponent<TipClickKit>();
			kit.tipRecever = gameObject;
			kit.tipEvent = "OnTargetClick";
			clickKit = kit;

			emitFunc = func;
		}

		public void OnTargetClick(GameObject go)
		{
			// The callback runs before Hide, which sets emitFunc to null.
			if(emitFunc != null){
				emitFunc();
			}

			Hide();
		}

		public void Hide()
		{
			this.gameObject.SetActive(false);
			Clear();
		}

		public void Clear()
		{
			this.tipLabel.text = string.Empty;
			this.emitFunc = null;			

			// Clear removes the relay from the target it was added to.
			if(clickKit != null){
				Destroy(clickKit);
				clickKit = null;
			}
		}
	}
}
