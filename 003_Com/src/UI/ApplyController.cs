/*
 * Shows the guild's join applications as rows and sends the accept or refuse choice to the server.
 * Show activates the panel and requests the list; the reply is stored in StaticData.unionData, and
 * Refresh rebuilds the rows from it. A row's button calls OnItemDone, which records the applicant
 * id in currentApplyId. The reply callback uses that id to remove the entry, then updates the
 * guild data and refreshes both this list and any open GroupPage.
 */
using UnityEngine;

namespace UI {
	/// <summary>
	/// 公会申请列表。
	/// </summary>
	public class ApplyController : MonoBehaviour {
		public UILabel titleLabel;
		public SimpleGrid applyGrid;
		public GameObject applyItem;

		/// <summary>
		/// Stays -1 until a row is answered; after that it holds the applicant most recently sent
		/// to the server.
		/// </summary>
		private int currentApplyId = -1;

		void Start() {
			titleLabel.text = LanguageTools.GetText(4255);
		}

		void Update() {

		}

		public void Show() {
			this.gameObject.SetActive(true);
			UnionData.AskUnionApplyInfo(ApplyCallBack);
		}

		/// <summary>
		/// A failed reply is ignored and the list is left as it is.
		/// </summary>
		private void ApplyCallBack(NetWork.Layer.Packet packet, bool success) {
			if(!success) {
				return;
			}
			Com.Cyvenex.H1.Communication.SCAskUnionApply result = (Com.Cyvenex.H1.Communication.SCAskUnionApply)packet.Pro;
			StaticData.unionData.SetApplyList(result.info);
			Refresh();
		}

		/// <summary>
		/// Rebuilds every row from unionData.MyUnionApplyList, removing the old rows first.
		/// </summary>
		public void Refresh() {
			foreach(GameObject go in applyGrid.childList) {
				GameObject.Destroy(go);
			}
			// The list is cleared after the objects are destroyed, so AddChild starts from an
			// empty grid.
			applyGrid.childList.Clear();

			foreach(UIUnionApply apply in StaticData.unionData.MyUnionApplyList) {
				GameObject obj = GameObject.Instantiate(applyItem) as GameObject;
				obj.transform.parent = applyGrid.transform;
				obj.transform.localPosition = Vector3.zero;
				obj.transform.localScale = Vector3.one;
				obj.GetComponent<ApplyListItem>().Init(apply, OnItemDone);
				applyGrid.AddChild(obj);
			}
		}

		public void OnItemDone(GameObject obj, bool agree) {
			currentApplyId = (int)obj.GetComponent<ApplyListItem>().ApplyData.PlayerId;
			if(agree) {
				// The second argument is 1 for accept and 0 for refuse.
				UnionData.ReplyApplyInfo((int)obj.GetComponent<ApplyListItem>().ApplyData.PlayerId, 1, OnItemDoneCallBack);
			} else {
				UnionData.ReplyApplyInfo((int)obj.GetComponent<ApplyListItem>().ApplyData.PlayerId, 0, OnItemDoneCallBack);
			}
		}

		public void OnItemDoneCallBack(NetWork.Layer.Packet packet, bool success) {
			if(success) {
				Com.Cyvenex.H1.Communication.SCConfirmApply result = (Com.Cyvenex.H1.Communication.SCConfirmApply)packet.Pro;
				StaticData.unionData.SetUnionData(result.unionShow);
				StaticData.unionData.RemoveApply(currentApplyId);
				Refresh();

				if(PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null) {
					PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
				}
			}
		}

		public void OnClostBtnClick() {
			foreach(GameObject go in applyGrid.childList) {
				GameObject.Destroy(go);
			}
			applyGrid.childList.Clear();
			this.gameObject.SetActive(false);
		}
	}
}
