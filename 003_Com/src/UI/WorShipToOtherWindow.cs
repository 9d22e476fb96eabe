/*
 * Lets the player worship another player in one of three ways, identified as types 0, 1 and 2.
 * Show records the target id, fills the cost and reward labels from the worship-need table, and
 * opens the window. Refresh also copies those table values into StaticData.unionData. Each button
 * sends its type for the stored target and remembers it, so the success callback can pass it to
 * WorshipDone. On success the window closes and the group page refreshes. Type 2 first checks
 * CanWorship and, if that fails, offers to open the charge page.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using NetWork.Layer;
using DictUnionWorshipNeed = Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed;

namespace UI
{
	public class WorShipToOtherWindow : MonoBehaviour 
	{
		public UILabel WorShipLabel;	///膜拜其他用户
		
		public UILabel MoneyNoCostValue;
		public UILabel BronzeValue;
		public UILabel GoldValue;
		public UILabel ScrollValue;
		
		public UILabel MoneyValue;
		public UILabel RubyValue;
		public UILabel NeedMoneyValue;
		public UILabel NeedGoldValue;
		public UILabel NeedRubyValue;
		
		/// <summary>
		/// Stays -1 until Show is called, so buttons pressed before then send -1.
		/// </summary>
		private int WorShipId = -1;			//要膜拜玩家的id
		/// <summary>
		/// Set just before a request and read in its callback. It is reset to -1 only on success.
		/// </summary>
		private int curWorShipType = -1;
		
		void Start () 
		{
			WorShipLabel.text = LanguageTools.GetText(4261);
		}
		
		void Update () {
		}
		
		public void Show( int playerId)
		{
			WorShipId = playerId;
			Refresh();
			
			gameObject.SetActive(true);
		}
		
		public void Refresh()
		{
			List<DictUnionWorshipNeed> needIdInfo = DictGroupBlo.GetWorShipNeed();
			
			// Rows are chosen by UWId 0, 1 or 2 and by Type, compared as the string "1" or "2".
			// Other rows are skipped, and if two rows match the same pair, the later one wins.
			foreach( var item in needIdInfo)
			{
				if( item.UWId == 0)
				{
					if( item.Type == "2")
					{
						// ValNum is cast to int, which drops any fraction.
						int num = (int)item.ValNum;
						NeedMoneyValue.text = num.ToString();
						MoneyValue.text = num.ToString();
						StaticData.unionData.WorshipPowelAdd = num;
					}
					
					continue;
				}
				
				if( item.UWId == 1)
				{
					if( item.Type == "1")
					{
						int num = (int)item.ValNum;
						BronzeValue.text = num.ToString();
						StaticData.unionData.WorshipSilvel = num;
					}
					else if( item.Type == "2")
					{
						int num = (int)item.ValNum;
						GoldValue.text = num.ToString();
						NeedGoldValue.text = num.ToString();
						StaticData.unionData.WorshipMoneyPowelAdd= num;
					}
					
					continue;
				}
				
				if( item.UWId == 2)
				{
					if( item.Type == "1")
					{
						int num = (int)item.ValNum;
						ScrollValue.text = num.ToString();
						StaticData.unionData.WorshipRubys = num;
					}
					else if( item.Type == "2")
					{
						int num = (int)item.ValNum;
						RubyValue.text = num.ToString();
						NeedRubyValue.text = num.ToString();
						StaticData.unionData.WorshipRubyPowelAdd = num;
					}
					
					continue;
				}
				
				
			}
			
		}
		
		public void OnNoCostBtnClick()
		{ 
			curWorShipType = 0;
			UnionData.WorshipToPlayer( WorShipId, 0, new HttpHandler(OnWorshipToPlayerCallBack));
		}
		
		public void OnMoneyCostBtnClick()
		{
			curWorShipType = 1;
			UnionData.WorshipToPlayer( WorShipId, 1, new HttpHandler(OnWorshipToPlayerCallBack));
		}
		
		public void OnRubyCostBtnClick()
		{
			// When CanWorship is false, no request is sent and the box shows the VIP limit
			// instead.
			if( StaticData.unionData.CanWorship )
			{
				curWorShipType = 2;	
				UnionData.WorshipToPlayer( WorShipId, 2, new HttpHandler(OnWorshipToPlayerCallBack));
			}
			else 
			{
				BoxManager.CreateMessageBoxWithCofirmAndCancelButton( string.Format( LanguageTools.GetText(4121), StaticData.unionData.WorshipVipLimit ), LanguageTools.GetText(4270)  , LanguageTools.GetText(4001), OnConfirmVipNotEnough);
			}
		}
		
		public void OnConfirmVipNotEnough(bool isYes)
		{
			if (isYes)
			{
				PageManager.GetInstance().OpenPage("ChargePage", "type=1&istopbarshow=0&issildershow=0");
			}
			
			// Every open box is cleared, whether or not the player confirmed.
			BoxManager.CleanAllBox();
		}
		
		
		
		void OnWorshipToPlayerCallBack(Packet pkt, bool isSuccess)
		{
			if( isSuccess)
			{
				// Passes the type recorded at send time. A failed reply leaves the window open and
				// the type unchanged.
				StaticData.unionData.WorshipDone(curWorShipType);
				curWorShipType = -1;
				gameObject.SetActive(false);
				
				if(PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>() != null)
				{
					PageManager.GetInstance().currentPageObject.GetComponent<GroupPage>().Refresh();
				}
			}
		}
		
		
		public void OnClostBtnClick()
		{
			gameObject.SetActive(false);
		}
		
	}
}
