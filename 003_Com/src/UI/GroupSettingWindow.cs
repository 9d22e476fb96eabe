/*
 * Settings form for the player's union. Refresh loads the apply-type options, the current emblem
 * and a level value into the controls. The emblem button reuses GroupHeadChoseWindow, which
 * rewrites iconTexture's name with the chosen id. OnConfirmButtonClick validates the level limit
 * and sends the emblem id, the limit and the chosen apply option; the reply updates local union
 * data, closes the form and refreshes the union page.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using NetWork;
using NetWork.Layer;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using DictUnionApply = Com.Cyvenex.H1.DbModel.DictUnionApply;
using InstUnion = Com.Cyvenex.H1.DbModel.InstUnion;

namespace UI
{
	public class GroupSettingWindow : MonoBehaviour
	{
        public UILabel txtTitle;
        public UILabel txtGroupName;
        public UILabel txtApplySetting;
        public UILabel txtLvSetting;
        public GameObject iconTexture;
        public GameObject leftArrow;
        public GameObject rightArrow;
        public GameObject applySetting;
        public UIInput inputLvLimit;
        public GameObject groupHeadChoseWindow;

        public UILabel lvLimitTitle;
        public GameObject btnChangeIcon;

		// Use this for initialization
        void Start()
        {
            txtTitle.text = LanguageTools.GetText(4226);
            txtGroupName.text = LanguageTools.GetText(4209);
            txtApplySetting.text = LanguageTools.GetText(4245);
            txtLvSetting.text = LanguageTools.GetText(4246);
            lvLimitTitle.text = LanguageTools.GetText(4253);
		}
		
		// Update is called once per frame
		void Update () {
		
		}

        public void Refresh()
        {
            // The option list is cleared before refilling, so repeated refreshes do not duplicate
            // entries.
            applySetting.GetComponent<SelectFromMutiLabel>().labelStrings.Clear();
            List<DictUnionApply> listUnionApply = DictGroupBlo.GetUnionApplys();
            foreach(DictUnionApply applyItem in listUnionApply)
            {
                applySetting.GetComponent<SelectFromMutiLabel>().AddString(applyItem.ApplyName);
            }
            // The union's ApplyType is passed as the option to select among the names just added.
            applySetting.GetComponent<SelectFromMutiLabel>().Refresh(StaticData.unionData.MyUnion.ApplyType);
            iconTexture.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", StaticData.unionData.MyUnion.UnionIconStr);
            // The icon name is set to the numeric emblem id because OnConfirmButtonClick parses it
            // with Convert.ToInt32.
            iconTexture.name = StaticData.unionData.MyUnion.Icon.ToString();
            inputLvLimit.value = StaticData.unionData.MyUnion.Level.ToString();
        }

        public void OnConfirmButtonClick()
        {
            int lvLimit;
            bool validLvLimit = int.TryParse(inputLvLimit.value, out lvLimit);
            int headIconId = Convert.ToInt32(iconTexture.name);
            // The apply option goes to the server as its list index, in the order that
            // DictGroupBlo.GetUnionApplys returned.
            int verification = applySetting.GetComponent<SelectFromMutiLabel>().chooseIndex;
            // Only integers from 32 to 80 inclusive are accepted. For example, 31, 81 or
            // non-numeric text shows message 4254 and sends nothing.
            if(!validLvLimit || lvLimit<32 || lvLimit > 80)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(4254));
                return;
            }
            UnionData.ModifyUnion(headIconId, lvLimit, verification,GroupSettingCallBack);
        }

        public void OnChangeIconButtonClick()
        {
            groupHeadChoseWindow.GetComponent<GroupHeadChoseWindow>().Show(iconTexture);
        }

        private void GroupSettingCallBack(Packet packet,bool success)
        {
            if (success)
            {
                SCModifyUnion msg =(SCModifyUnion)packet.Pro;
                // The reply is converted to an InstUnion and applied through UpdateUnionData. The
                // create and member actions instead pass the union show data to SetUnionData.
                InstUnion currentInstUnion = ProtoToModel.toInstUnion(msg.union);
                StaticData.unionData.UpdateUnionData(currentInstUnion);
                gameObject.SetActive(false);
                if (PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null)
                {
                    
                    PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
                }
            }
        }

        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }
	}
}
