/*
 * One row in the union list, showing the union's icon, name, member count, chairman and chairman
 * id, plus a join button. Joining is allowed only after more than 1440 minutes have passed since
 * the player's last union change. Before that, a message shows the remaining wait. A successful
 * reply replaces the shared union data and refreshes the group page if it is the current page.
 */
using System;
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using UI;
using NetWork.Layer;


namespace UI
{
	public class UnionListItem : MonoBehaviour 
	{
		public GameObject TemplateIconItem;
		public GameObject MemberEtcLabel;
		public GameObject LeaderLabel;
		public GameObject NumLabel;
		public GameObject Number;
		public GameObject PartInLabel;
		public GameObject PartInButton;
	
		private UIUnion Union;
	
		// Use this for initialization
		void Start () 
		{
			PartInLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4207);
		}
	
		// Update is called once per frame
		void Update () {
		}
		
		public void Init(UIUnion union)
		{
			Union = union;
			TemplateIconItem.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", union.UnionIconStr );
			MemberEtcLabel.GetComponent<UILabel>().text = union.UnionName;
			NumLabel.GetComponent<UILabel>().text = "(" + string.Format(LanguageTools.GetText(4205), union.Count) + ")";
			LeaderLabel.GetComponent<UILabel>().text = union.chairman;
			Number.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4206), union.ChairmanPId);
		}
		
		public void OnPartInButtonClick()
		{
			TimeSpan timeSpan = ServerTimerTool.ServerTime - StaticData.unionData.LastChangeTime;
			// The cast truncates, so 1440.9 elapsed minutes counts as 1440 and still blocks the
			// join.
			int mins = (int)timeSpan.TotalMinutes;
			if ( mins > 1440 )
			{
				UI.UnionData.AskUnionApply( (int)Union.UnionId, new HttpHandler(AskUnionApplyCallBack) );
			}
			else 
			{
				// For example, with mins = 1000, 440 minutes remain, shown as 07 and 20. At
				// exactly 1440, the wait shows as 00 and 00.
				int remianMinute =  1440 - mins;
				int hour = remianMinute / 60 ;
				int minute = remianMinute % 60;
				
				BoxManager.CreateMsgBox( string.Format( LanguageTools.GetText(4285), hour.ToString("00"), minute.ToString("00") ) );
			}
		}
		
		void AskUnionApplyCallBack(Packet pkt, bool isSuccess)
		{
			if( isSuccess)
			{
				SCApplyUnion msg = (SCApplyUnion)pkt.Pro;
				
				// An isHaveUion of 1 stores the returned union view. Any other value stores the
				// no-union view and shows a notice.
				if( msg.isHaveUion == 1 )
					StaticData.unionData.SetUnionData( msg.unionShow );
				else 
				{
					StaticData.unionData.SetUnionData( msg.noUnionShow );
					BoxManager.CreatePopupTextBox( LanguageTools.GetText(4235) );
				}
				
				// Refreshes only when the current page has a GroupPage component.
				if(PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null)
				{
					PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
				}
			}
		}
	
	}
}
