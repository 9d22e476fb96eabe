/*
 * Shows the player's worship counts and collects the worship reward. Show opens the window and
 * asks the server for current info. The reply is stored in StaticData.unionData, and Refresh
 * redraws the remaining and maximum counts and the pending reward. The collect button is visible
 * only while the reward is above zero. A successful claim updates the shared data, redraws the
 * window and opens GetRewardWin with the amount.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using NetWork.Layer;

namespace UI
{
	public class WorshipWindow : MonoBehaviour 
	{
		public GameObject WorShipLabel;
		public GameObject WorShipNum;
		public GameObject MyWorshipNum;
		public GameObject AddPhyLabel;
		public GameObject WorShipNumLabel;
		public GameObject GetRewardLabel;
		public GameObject GetWorShipButton;
		public GameObject GetRewardButton;
		public GameObject GetRewardWin;
	
		void Start () 
		{
			WorShipLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4218);
			WorShipNumLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4230);
			AddPhyLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4231);
			GetRewardLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4232);
		}
		
		// Update is called once per frame
		void Update () {
		}
		
		public void Show()
		{
			gameObject.SetActive(true);
			// Labels keep their previous values until the reply arrives and Refresh runs.
			UnionData.AskWorshipInfo( new HttpHandler(AskWorshipInfoCallBack) );
			
		}
		
		void AskWorshipInfoCallBack(Packet pkt, bool isSuccess)
		{
			if( isSuccess )
			{
				SCGetWorshipInfo msg = (SCGetWorshipInfo)pkt.Pro;
				
				StaticData.unionData.SetWorShipTimeInfo(msg);
				Refresh();
			}
		}
		
		public void Refresh()
		{
			WorShipNum.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(4233), StaticData.unionData.WorshipLeftCount,StaticData.unionData.WorshipMaxCount);
			MyWorshipNum.GetComponent<UILabel>().text = StaticData.unionData.WorshipReward.ToString();
			
			// The button shows only for a positive reward; zero or a negative value hides it.
			if ( StaticData.unionData.WorshipReward > 0)
			{
				GetRewardButton.SetActive(true);
			}
			else {
				GetRewardButton.SetActive(false);
			}
			
		}
		
		public void OnGetRewardButtonClick()
		{
			// Checked again on click. With no reward, a notice pops up instead of a request being
			// sent.
			if( StaticData.unionData.WorshipReward > 0)
			{
				UnionData.AskWorshipReward(new HttpHandler(AskWorShipRewardCallBack));
			}
			else 
			{
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(4260));
			}
		}
		
		void AskWorShipRewardCallBack(Packet pkt, bool isSuccess)
		{
			if( isSuccess)
			{
				// Read before GetWorShipReward and Refresh run, so the reward window gets the
				// amount as it stood when the claim was made.
				int num = StaticData.unionData.WorshipReward;
				StaticData.unionData.GetWorShipReward();
				Refresh();
				
				GetRewardWin.GetComponent<GetWorshipRewardWindow>().Show(num);
			}
		}
		
		public void OnCloseBtnClick()
		{
			gameObject.SetActive(false);
		}
	}
}
