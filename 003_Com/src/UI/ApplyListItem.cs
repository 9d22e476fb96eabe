/*
 * One row of the application list. Init fills in the head sprite, level and name from the
 * application and stores the callback. Both buttons report back through that callback with this
 * GameObject, true for agree and false for refuse.
 */
using UnityEngine;

namespace UI {
	/// <summary>
	/// 公会申请列表项。
	/// </summary>
	public class ApplyListItem : MonoBehaviour {
		public UISprite headIcon;
		public UILabel levelLabel;
		public UILabel nameLabel;
		public GameObject agreeBtn;
		public UILabel agreeLabel;
		public GameObject refuseBtn;
		public UILabel refuseLabel;

		private UIUnionApply applyData;
		private UIEventListener.BoolDelegate onDone;

		public UIUnionApply ApplyData {
			get { return applyData; }
		}

		void Start() {
			agreeLabel.text = LanguageTools.GetText(4256);
			refuseLabel.text = LanguageTools.GetText(4257);
		}

		void Update() {

		}

		public void Init(UIUnionApply apply, UIEventListener.BoolDelegate callback) {
			applyData = apply;
			onDone = callback;
			headIcon.spriteName = applyData.PlayerHead;
			levelLabel.text = applyData.PlayerLevel.ToString();
			nameLabel.text = applyData.PlayerName;
		}

		public void OnAgreeBtnClick() {
			onDone(this.gameObject, true);
		}

		public void OnRefuseBtnClick() {
			onDone(this.gameObject, false);
		}
	}
}
