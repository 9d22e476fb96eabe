/*
 * Confirms dissolving the player's union. The request is sent only when id 5 is in
 * UnionBuildingLevel and the union has exactly one member; otherwise a popup explains the refusal
 * and the window closes. A successful reply clears the local union state, closes the window and
 * refreshes the union page.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using NetWork;
using NetWork.Layer;
using System;

namespace UI
{
	public class DismissGroupWindow : MonoBehaviour
	{
        public GameObject txtWindowTitle;

        // Use this for initialization
        void Start()
        {
            txtWindowTitle.GetComponent<UILabel>().text = LanguageTools.GetText(4266);
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}

        public void OnConfirmButtonClick()
        {
            //检查权限
            //检查是否还有成员
            if(StaticData.unionData.UnionBuildingLevel.Contains(5)
                && StaticData.unionData.MyUnion.Count == 1)
            {
                UnionData.AskDismissUnion(DismissUnionCallBack);
            }
            else
            {
                // This branch is reached with id 5 present only when the member count is not 1, so
                // text 4267 is shown instead of the generic 4236.
                if(StaticData.unionData.UnionBuildingLevel.Contains(5))
                {
                    BoxManager.CreatePopupTextBox(LanguageTools.GetText(4267));
                    gameObject.SetActive(false);
                    return;
                }
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
                gameObject.SetActive(false);
            }
        }

        public void OnCancelButtonClick()
        {
            gameObject.SetActive(false);
        }

        private void DismissUnionCallBack(Packet packet, bool success)
        {
            if (success)
            {
                // Local union data is cleared before the refresh, so the page is rebuilt from the
                // emptied state.
                StaticData.unionData.exitUnion();
                gameObject.SetActive(false);
                if (PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null)
                {

                    PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
                }
            }
        }
	}
}
