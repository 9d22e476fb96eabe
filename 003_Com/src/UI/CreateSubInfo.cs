/*
 * Builds the create-union form. Start fills the labels with localized text and shows the creation
 * cost. OnChangeIconButtonClick opens the emblem chooser on iconTexture, and
 * OnCreateConfirmButtonClick sends a request built from the typed name and the chosen emblem. On a
 * successful reply the callback stores the new union, takes the cost off the player's rubies
 * locally and refreshes the union page if that page is current.
 */
using UnityEngine;
using System;
using Com.Cyvenex.H1.DbModel;
using NetWork;
using NetWork.Layer;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;

namespace UI
{
	public class CreateSubInfo : MonoBehaviour
	{
	    public GameObject nameContent;
        public GameObject inputTitle;
        public GameObject tagContent;
        public GameObject tagBtn;
        public GameObject inputNameTitle;
        public GameObject inputTagTitle;
        public GameObject UnionLv;
        public GameObject money;
        public GameObject nameLabel;
        public GameObject menuLabel;
        public GameObject inputName;
        public GameObject iconTexture;
        public GameObject groupHeadChoseWindow;
		// Use this for initialization
        void Start()
        {
            nameContent.GetComponent<UILabel>().text = LanguageTools.GetText(4208);
            inputTitle.GetComponent<UIInput>().defaultText = LanguageTools.GetText(4211);
            tagContent.GetComponent<UILabel>().text = LanguageTools.GetText(4209);
            inputTagTitle.GetComponent<UILabel>().text = LanguageTools.GetText(4212);
            UnionLv.GetComponent<UILabel>().text = LanguageTools.GetText(4210);
            menuLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4201);
            // The price shown here comes from the same UnionData.CreateUnionCost that the success
            // callback later subtracts, so the displayed price and the deduction match.
            money.GetComponent<UILabel>().text = UnionData.CreateUnionCost.ToString();
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}

        /// <summary>
        /// 确认创建联盟按钮点击事件
        /// </summary>
        public void OnCreateConfirmButtonClick()
        {
            string name = inputName.GetComponent<UIInput>().value;
            // The chosen emblem id is carried in the icon's GameObject name (GroupHeadChoseWindow
            // writes it there), so a non-numeric name throws here.
            int icon = Convert.ToInt32(iconTexture.name);
            // The channel type is fixed at 2 and the second argument of CreateNewUnion is always
            // empty. Only the name, the emblem and the level limit from UnionData vary.
            int channelType = 2;
            int lvLimit = UnionData.UnionLevelLimit;
            UnionData.CreateNewUnion(name, string.Empty, lvLimit,channelType, icon, CreateNewUnionCallBack);
          
        }

        /// <summary>
        /// On failure this does nothing, so rubies and union data stay as they were.
        /// </summary>
        private void CreateNewUnionCallBack(Packet packet, bool success)
        {
            if (success)
            {
                SCCreateUnion sccreateUnion = (SCCreateUnion)packet.Pro;
                StaticData.unionData.SetUnionData(sccreateUnion.unionShow);
                // The cost is deducted on the client by adding its negative; for example, a cost
                // of 500 adds -500.
                StaticData.userData.AddRuby(0 - UnionData.CreateUnionCost);
                if (PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null)
                {

                    PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
                }
            }
        }

        /// <summary>
        /// 改变联盟头像按钮点击事件
        /// </summary>
        public void OnChangeIconButtonClick()
        {
           
            groupHeadChoseWindow.GetComponent<GroupHeadChoseWindow>().Show(iconTexture);
        }
	}
}
