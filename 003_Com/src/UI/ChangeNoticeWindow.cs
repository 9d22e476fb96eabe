/*
 * Window for editing the guild notice. The input is cleared on each enable, and Confirm sends its
 * text to the server. On success, the callback copies the input text into the local union data and
 * shows a message box.
 */
using UnityEngine;

namespace UI {
	/// <summary>
	/// 修改公会公告窗口。
	/// </summary>
	public class ChangeNoticeWindow : MonoBehaviour {
		public GameObject titleLabel;
		public GameObject noticeInput;
		public GameObject confirmBtn;
		public GameObject confirmLabel;
		public GameObject cancelBtn;
		public GameObject cancelLabel;

		void Start() {
			titleLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4225);
			confirmLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4021);
			cancelLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4001);
		}

		void OnEnable() {
			noticeInput.GetComponent<UIInput>().value = string.Empty;
		}

		public void OnConfirmClick() {
			string notice = noticeInput.GetComponent<UIInput>().value;
			UnionData.AskChangeGroupNotice(notice, OnChangeNoticeCallBack);
		}

		private void OnChangeNoticeCallBack(NetWork.Layer.Packet packet, bool success) {
			if(success) {
				StaticData.unionData.MyUnion.Notice = noticeInput.GetComponent<UIInput>().value;
				BoxManager.CreateMsgBox(LanguageTools.GetText(4237));
			}
			// The window closes and any open GroupPage refreshes whether or not the request
			// succeeded.
			this.gameObject.SetActive(false);

			if(PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null) {
				PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
			}
		}

		public void OnCancelClick() {
			this.gameObject.SetActive(false);
		}
	}
}
