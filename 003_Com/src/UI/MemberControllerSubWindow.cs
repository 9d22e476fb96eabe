/*
 * Action panel for a single union member, opened from MemberController. Init stores the member,
 * and Refresh draws it and enables each action button's collider only when the matching id is in
 * UnionBuildingLevel. Each action sends UnionData.UnionMemberManager with the member's id and an
 * action code, and records the code in managerType so the shared callback knows what was sent. A
 * successful reply replaces the local union data, refreshes the member list (or closes it after
 * code 2) and the union page, and closes this panel.
 */
using UnityEngine;
using NetWork;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
	public class MemberControllerSubWindow : MonoBehaviour
	{
        public GameObject IconTexture;
        public GameObject Contribution;
        public GameObject Name;
        public GameObject subTitle;
        public GameObject btnUpgradeLeader;

        public GameObject txtUpgrade;
        public GameObject btnUpgradeElder;

        public GameObject titleCanNotUpgrade;

        public GameObject btnKickOut;
        public GameObject txtKickOut;
        public MemberController memberController;

        private UIUnionMember uiUnionMember;

        /// <summary>
        /// Holds the action code of the last request sent: 1, 2, 3 or 4 as set by the handlers
        /// below, and -1 before any request.
        /// </summary>
        private int managerType = -1;// 2:upgradeLeader

        // Use this for initialization
        void Start()
        {
            titleCanNotUpgrade.GetComponent<UILabel>().text = LanguageTools.GetText(4241);

            txtKickOut.GetComponent<UILabel>().text = LanguageTools.GetText(4243);
		}
		
		// Update is called once per frame
		void Update ()
        {
		
		}

        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }

        public void OnUpgradeLeaderButtonClick()
        {
            // Sends code 2; the button is clickable only when Refresh found id 9.
            UnionData.UnionMemberManager((int)uiUnionMember.PlayerId, 2, UnionMemberManagerCallBack);                                                                                                                                                    
            managerType = 2;
        }

        public void OnUpgradeElderButtonClick()
        {
            // The same button sends code 4 for a member whose role is 1 and code 1 otherwise,
            // matching the label and permission id that Refresh picked for that role.
            if (uiUnionMember.Roles == 1)
            {
                UnionData.UnionMemberManager((int)uiUnionMember.PlayerId,4,UnionMemberManagerCallBack);
                managerType = 4;
            }
            else
            {
                UnionData.UnionMemberManager((int)uiUnionMember.PlayerId, 1, UnionMemberManagerCallBack);
                managerType = 1; 
            }
        }

        public void OnKickOutButtonClick()
        {
            // Kicking waits for the confirmation box; only its confirm path sends code 3.
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton(string.Format(LanguageTools.GetText(4258),uiUnionMember.PlayerName)
               , ConfirmKickOut);
        }

        private void ConfirmKickOut(bool b)
        {
            if(b)
            {
                UnionData.UnionMemberManager((int)uiUnionMember.PlayerId,3,UnionMemberManagerCallBack);
                managerType = 3;
            }
            else
            {
                // Cancelling clears all open boxes and sends nothing.
                BoxManager.CleanAllBox();
            }
        }

        public void UnionMemberManagerCallBack(Packet packet, bool success)
        {
            if(success)
            {
                Com.Cyvenex.H1.Communication.SCUnionManage scUnionManage = (Com.Cyvenex.H1.Communication.SCUnionManage)packet.Pro;

                StaticData.unionData.SetUnionData(scUnionManage.unionShow);
                // After code 2 the whole member list is closed instead of refreshed.
                if (managerType == 2)
                {
                    memberController.gameObject.SetActive(false);
                }
                else
                {
                    memberController.Refresh();
                }
                if (PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null)
                {
                    PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
                }
                // The panel closes only on success; on failure it stays open with the old data.
                gameObject.SetActive(false);
            }
        }


        public void Init(UIUnionMember member)
        {
            uiUnionMember = member;
            Refresh();
        }

        public void Refresh()
        {
            IconTexture.GetComponent<UISprite>().spriteName = uiUnionMember.PlayerHead;
            Contribution.GetComponent<UILabel>().text = uiUnionMember.Contribution.ToString();
            // The name is shown lowercased here, unlike in the list rows.
            Name.GetComponent<UILabel>().text = uiUnionMember.PlayerName.ToLower();

            // Role 2 has no subtitle; every other role shows its RoleName.
            if (uiUnionMember.Roles == 2)
            {
                subTitle.SetActive(false);
            }
            else
            {
                subTitle.SetActive(true);
                subTitle.GetComponent<UILabel>().text = uiUnionMember.RoleName;
            }

            //检测是否具有转让帮主权限
            int TransferLeaderPermissionId = 9;
            // Buttons are disabled through their BoxCollider, which stops clicks while leaving
            // them visible.
            if(StaticData.unionData.UnionBuildingLevel.Contains(TransferLeaderPermissionId))
            {
                btnUpgradeLeader.GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                btnUpgradeLeader.GetComponent<BoxCollider>().enabled = false;
            }
            
            // For roles other than 1 the button checks id 6 and uses label 4242; for role 1 it
            // checks id 7 and uses label 4244.
            if(uiUnionMember.Roles!=1)
            {
                int upgradeId =6;
                if(StaticData.unionData.UnionBuildingLevel.Contains(upgradeId))
                {
                    btnUpgradeElder.GetComponent<BoxCollider>().enabled=true;
                }
                else
                {
                    btnUpgradeElder.GetComponent<BoxCollider>().enabled = false;
                }
                txtUpgrade.GetComponent<UILabel>().text = LanguageTools.GetText(4242);
            }
            else
            {
                int downGradeId = 7;
                if (StaticData.unionData.UnionBuildingLevel.Contains(downGradeId))
                {
                    btnUpgradeElder.GetComponent<BoxCollider>().enabled = true;
                }
                else
                {
                    btnUpgradeElder.GetComponent<BoxCollider>().enabled = false;
                }
                txtUpgrade.GetComponent<UILabel>().text = LanguageTools.GetText(4244);

            }

            //踢出帮会
            int KickOutPermissionId = 8;
            // Kick out is gated by id 8 regardless of the member's role.
            if (StaticData.unionData.UnionBuildingLevel.Contains(KickOutPermissionId))
            {
                btnKickOut.GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                btnKickOut.GetComponent<BoxCollider>().enabled = false;
            }
        }
	}
}
