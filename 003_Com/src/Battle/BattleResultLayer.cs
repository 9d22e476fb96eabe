/*
 * Switches the battle result layer between the win and lose panels, and leaves the battle for the
 * UI. ShowResultPage activates the layer and, on success, runs the win page's ShowSuccess.
 * PlayAgain and Exit hide both panels and call BattleToUI with true or false respectively.
 */
using UnityEngine;

namespace Battle
{
	public class BattleResultLayer : UnityEngine.MonoBehaviour
	{
		public BattleSuccessPage winPanel;
		public GameObject losePanel;
		public GameObject dataPanel;
		
		public BattleResultLayer() : base() {}
		
		public void ShowResultPage(bool success)
		{
			gameObject.SetActive(true);
			
			if (success)
			{
				winPanel.gameObject.SetActive(true);
				winPanel.ShowSuccess();
				
				losePanel.SetActive(false);
			}
			else
			{
				winPanel.gameObject.SetActive(false);
				
				losePanel.SetActive(true);
			}
		}
	
		public void ShowBattleData()
		{
			dataPanel.SetActive(true);
			// The data panel must carry a BattleStatistical component, which fills in its rows.
			dataPanel.GetComponent<BattleStatistical>().ShowDataPage();
		}

		public void PlayAgain()
		{
			winPanel.gameObject.SetActive(false);
			losePanel.SetActive(false);
			
			ManagerController.instance.BattleToUI(true);
		}
		
		public void Exit()
		{
			winPanel.gameObject.SetActive(false);
			losePanel.SetActive(false);

			ManagerController.instance.BattleToUI(false);
		}
	}
}
