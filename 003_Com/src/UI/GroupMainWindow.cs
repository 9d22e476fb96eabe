/*
 * Main view of the player's own union. Refresh, called by GroupPage when the player is in a union,
 * copies the emblem, name, level, member count and notice from StaticData.unionData.MyUnion. It
 * also shows or hides the camp and worship buttons and rebuilds the member list sorted by
 * contribution. Each manager button checks one id in UnionBuildingLevel before closing the manager
 * menu and opening its sub-window, and falls back to popup text 4236.
 */
using UnityEngine;
using System.Collections.Generic;
using NetWork;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using UI;

namespace UI
{
	public class GroupMainWindow : MonoBehaviour
	{
        public GameObject btnTitle;
        public GameObject txtCurrentMembers;
        public GameObject txtUnionLevel;
        public GameObject noticeBG;
        public GameObject txtNotice;
        public GameObject btnManager;
        public GameObject txtGroupCamp;
        public GameObject btnGroupCamp;
        public GameObject btnGroupCopy;
        public GameObject btnWorship;
        public GameObject btnGroupShop;
        public GameObject managerWindow;

        public GameObject btnManageApply;
        public GameObject btnManageMember;
        public GameObject btnChangeNotice;
        public GameObject btnGroupSetting;
        public GameObject btnAllocateGoods;
        public GameObject btnDismissGroup;
        public GameObject iconTexture;

        /// <summary>
        /// The memberListItem template is instantiated once per union member on each Refresh.
        /// </summary>
        public SimpleGrid memberGrid;

        public GameObject memberListItem;

        public GameObject changeNoticeWindow;

        public GameObject worshipWindow;
        public GameObject settingWindow;

        public GameObject manageMemberWindow;

        public GameObject worshipToOtherWindow;

        public GameObject dismissGroupWindow;

        public GameObject applyWindow;
		// Use this for initialization
        void Start()
        {
            txtGroupCamp.GetComponent<UILabel>().text = LanguageTools.GetText(4203);

            btnManageApply.GetComponent<UILabel>().text = LanguageTools.GetText(4213);
            btnChangeNotice.GetComponent<UILabel>().text = LanguageTools.GetText(4215);
            btnGroupSetting.GetComponent<UILabel>().text = LanguageTools.GetText(4216);
            btnAllocateGoods.GetComponent<UILabel>().text = LanguageTools.GetText(4217);
            btnManageMember.GetComponent<UILabel>().text = LanguageTools.GetText(4218);
            btnDismissGroup.GetComponent<UILabel>().text = LanguageTools.GetText(4219);
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void Refresh()
        {
            iconTexture.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1",StaticData.unionData.MyUnion.UnionIconStr);
            btnTitle.GetComponent<UILabel>().text = StaticData.unionData.MyUnion.UnionName;
            txtUnionLevel.GetComponent<UILabel>().text = StaticData.unionData.MyUnion.Level.ToString();
            // Shows current over maximum members; for example, 12 members with a maximum of 30
            // reads 12/30.
            txtCurrentMembers.GetComponent<UILabel>().text = StaticData.unionData.MyUnion.Count.ToString()
                + "/"+UIUnion.MaxMemberCount.ToString();
            // A notice equal to the empty string falls back to the localized text 4214.
            if (StaticData.unionData.MyUnion.Notice != string.Empty)
            {
                txtNotice.GetComponent<UILabel>().text = StaticData.unionData.MyUnion.Notice;
            }
            else
            {
                txtNotice.GetComponent<UILabel>().text = LanguageTools.GetText(4214);
            }

            // The camp button is hidden only for schoolType 2 and shown for every other value.
            if (StaticData.unionData.SchoolList.schoolType == 2)
            {
                btnGroupCamp.SetActive(false);
            }
            else
            {
                btnGroupCamp.SetActive(true);
            }
            
            //成员列表刷新
            //清空列表
            foreach(GameObject GO in memberGrid.childList)
            {
                Destroy(GO);
            }
            memberGrid.childList.Clear();

            //重建列表
            List<GameObject> memberList = new List<GameObject>();
            foreach(UIUnionMember member in StaticData.unionData.MyUnionMemberList)
            {
                GameObject memberGameObject = Instantiate(memberListItem) as GameObject;
                // Rows are parented under the grid before their local position and scale are
                // reset, so zero and one apply relative to the grid.
                memberGameObject.transform.parent = memberGrid.transform;
                memberGameObject.transform.localPosition = Vector3.zero;
                memberGameObject.transform.localScale = Vector3.one;
                // Each row gets OnWorshipToOtherButtonClick as its callback, which MemberListItem
                // calls from its worship button.
                memberGameObject.GetComponent<MemberListItem>().Init(member, OnWorshipToOtherButtonClick);
                memberList.Add(memberGameObject);
            }

            //成员列表按贡献排序
            for(int i=0;i<memberList.Count;i++)
            {
                for (int j = i; j < memberList.Count; j++)
                {
                    if (memberList[i].GetComponent<MemberListItem>().contribution < memberList[j].GetComponent<MemberListItem>().contribution)
                    {
                        GameObject member = memberList[i];
                        memberList[i] = memberList[j];
                        memberList[j] = member;
                    }
                    
                }
            }

            // Rows are added to the grid only after sorting, so the grid order follows the sorted
            // list.
            foreach(GameObject memberListGo in memberList)
            {
                memberGrid.AddChild(memberListGo);
            }
     
            // Worship availability comes only from unionData.CanWorship.
            if (StaticData.unionData.CanWorship)
            {
                btnWorship.SetActive(true);
            }
            else
            {
                btnWorship.SetActive(false);
            }
        }

        private void OnWorshipToOtherButtonClick(GameObject memberGameObject)
        {
           // roleId returns the member's PlayerId, narrowed to int for the worship window.
           worshipToOtherWindow.GetComponent<WorShipToOtherWindow>().Show((int)memberGameObject.GetComponent<MemberListItem>().roleId);
        }

        /// <summary>
        /// Opens the manager menu without any permission check; the checks happen in each of the
        /// menu's buttons.
        /// </summary>
        public void OnManagerButtonClick()
        {
            //管理窗口打开
            managerWindow.SetActive(true);
        }

        /// <summary>
        /// 联盟战场按钮点击事件
        /// </summary>
        public void OnGroupCampButtonClick()
        {
            BoxManager.CreateMsgBox(LanguageTools.GetText(4135));
        }

        /// <summary>
        /// 联盟指挥殿按钮点击事件
        /// </summary>
        public void OnGroupCopyButtonClick()
        {
            BoxManager.CreateMsgBox(LanguageTools.GetText(4135));
        }

        /// <summary>
        /// 联盟膜拜按钮点击事件
        /// </summary>
        public void OnWorShipButtonClick()
        {
            // The worship window is opened through its own Show rather than SetActive, unlike the
            // permission-gated windows below.
            worshipWindow.GetComponent<WorshipWindow>().Show();
        }

        /// <summary>
        /// 联盟商店按钮点击事件
        /// </summary>
        public void OnGroupShopButtonClick()
        {
            BoxManager.CreateMsgBox(LanguageTools.GetText(4135));
        }

        /// <summary>
        /// Each manager button below follows the same pattern. If its id (0 here) is in
        /// UnionBuildingLevel, the manager menu closes and the target window opens; otherwise popup
        /// 4236 appears and the menu stays open.
        /// </summary>
        public void OnManageApplyButtonClick()
        {
            if (StaticData.unionData.UnionBuildingLevel.Contains(0))
            {
                managerWindow.SetActive(false);
                applyWindow.GetComponent<ApplyController>().Show();
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        public void OnManageMemberButtonClick()
        {
            // Id 1 gates the member management window, whose MemberController rebuilds its list in
            // OnEnable.
            if (StaticData.unionData.UnionBuildingLevel.Contains(1))
            {
                managerWindow.SetActive(false);
                manageMemberWindow.SetActive(true);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        public void OnChangeNoticeButtonClick()
        {
            if (StaticData.unionData.UnionBuildingLevel.Contains(2))
            {
                managerWindow.SetActive(false);
                changeNoticeWindow.SetActive(true);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        public void OnGroupSettingButtonClick()
        {
            // Id 3 gates settings. Refresh runs before activation, so the form holds the current
            // union values and a numeric icon name when confirmed.
            if (StaticData.unionData.UnionBuildingLevel.Contains(3))
            {
                managerWindow.SetActive(false);
                settingWindow.GetComponent<GroupSettingWindow>().Refresh();
                settingWindow.SetActive(true);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        public void OnAllocateGoodsButtonClick()
        {
            BoxManager.CreateMsgBox(LanguageTools.GetText(4135));
        }

        public void OnDismissGroupButtonClick()
        {
        
            // Id 5 opens the dismiss confirmation, which checks id 5 again together with the
            // member count.
            if (StaticData.unionData.UnionBuildingLevel.Contains(5))
            {
                managerWindow.SetActive(false);
                dismissGroupWindow.SetActive(true);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }
	}
}
