/*
 * Looks up a guild by the number typed into the input. A match is shown in a single result item,
 * and a popup appears when nothing is found.
 */
using UnityEngine;

namespace UI {
	/// <summary>
	/// 按编号查找公会。
	/// </summary>
	public class CheckSubInfo : MonoBehaviour {
		public GameObject titleLabel;
		public GameObject idInput;
		public GameObject checkBtn;
		public GameObject checkLabel;
		public GameObject resultItem;

		void Start() {
			titleLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4203);
			checkLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4204);
			resultItem.SetActive(false);
		}

		void Update() {

		}

		public void OnCheckButtonClick() {
			int unionId = System.Convert.ToInt32(idInput.GetComponent<UIInput>().value);
			UnionData.FindUnion(unionId, FindUnionCallback);
		}

		private void FindUnionCallback(NetWork.Layer.Packet packet, bool success) {
			if(success) {
				Com.Cyvenex.H1.Communication.SCSearchUnion result = (Com.Cyvenex.H1.Communication.SCSearchUnion)packet.Pro;
				// A null union clears MyFindUnion, so the check below shows the not-found popup
				// instead of an earlier search result.
				if(result.union == null) {
					StaticData.unionData.MyFindUnion = null;
				} else {
					StaticData.unionData.SetSearchResult(Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstUnion(result.union));
				}

				if(StaticData.unionData.MyFindUnion == null) {
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(4234));
				} else {
					resultItem.SetActive(true);
					resultItem.GetComponent<UnionListItem>().Init(StaticData.unionData.MyFindUnion);
				}
			}
		}
	}
}
