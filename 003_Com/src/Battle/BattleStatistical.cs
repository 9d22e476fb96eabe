/*
 * Fills the post-battle statistics page with one row per hero on each side and scales the damage
 * figures to the largest value. ShowDataPage runs Init, which sets the column titles by mode and
 * finds the peak damage across StaticData.selfDmg and enemyDmg. Init then sets up the rows from
 * the hero lists and calls ShowHarm to write each damage value and hide unused rows. Close
 * deactivates every row and the page.
 */
using UnityEngine;

namespace Battle
{
	public class BattleStatistical : UnityEngine.MonoBehaviour
	{
		public UnityEngine.GameObject[] enmeyStatistUnits;
		public UnityEngine.GameObject[] selfStatistUnits;
		
		public UILabel dpsTitle;
		public UILabel waterTitle;
		
		public BattleStatistical()
			: base()
		{
		}
		
		public void ShowDataPage()
		{
			this.Init();
		}
		
		private void Init()
		{
			// A PVP demo that is not the one-time guard demo uses texts 3025 and 3026 as titles;
			// every other battle uses 3006 and 3007.
			if (StaticData.currLevelData.copyType == CopyType.PVP && StaticData.currLevelData.isDemo && !StaticData.currLevelData.isOnceGuardDemo)
			{
				this.dpsTitle.text = LanguageTools.GetText(3025);
				this.waterTitle.text = LanguageTools.GetText(3026);
			}
			else
			{
				this.dpsTitle.text = LanguageTools.GetText(3006);
				this.waterTitle.text = LanguageTools.GetText(3007);
			}

			// One shared maximum across both sides makes all rows comparable: for example, peaks
			// of 1200 on the self side and 900 on the enemy side give 1200 to every row. With
			// empty lists, or no positive damage, the maximum stays 0.
			float maxHarm = 0;
			foreach(float harm in StaticData.selfDmg)
			{
				if(harm > maxHarm)
				{
					maxHarm = harm;
				}
			}
			
			foreach(float harm in StaticData.enemyDmg)
			{
				if(harm > maxHarm)
				{
					maxHarm = harm;
				}
			}
			
			// Each row array must have at least as many entries as there are heroes on that side.
			for (int i = 0; i < StaticData.playerBattleHeros.Count; i++)
			{
				this.selfStatistUnits[i].SetActive(true);
				StatisticUnit unit = this.selfStatistUnits[i].GetComponent<StatisticUnit>();
				CharactorData heroInfo = StaticData.playerBattleHeros[i];
				unit.Init(heroInfo, maxHarm);
			}
			
			for (int i = 0; i < StaticData.enemyHeros.Count; i++)
			{
				this.enmeyStatistUnits[i].SetActive(true);
				StatisticUnit unit = this.enmeyStatistUnits[i].GetComponent<StatisticUnit>();
				CharactorData heroInfo = StaticData.enemyHeros[i];
				unit.Init(heroInfo, maxHarm);
			}
			
			this.ShowHarm();
		}
		
		public void ShowHarm()
		{
			int i = 0;
			for (; i < StaticData.selfDmg.Count; i++)
			{
				this.enmeyStatistUnits[i].SetActive(true);
				StatisticUnit unit = this.enmeyStatistUnits[i].GetComponent<StatisticUnit>();
				unit.SetHarm((int)StaticData.selfDmg[i]);
			}

			// Rows after the last damage entry, up to index 4, are hidden, so each row array needs
			// at least five entries and each damage list can hold at most five values.
			for (; i < 5; i++)
			{
				this.enmeyStatistUnits[i].SetActive(false);
			}
			
			i = 0;
			for (; i < StaticData.enemyDmg.Count; i++)
			{
				this.selfStatistUnits[i].SetActive(true);
				StatisticUnit unit = this.selfStatistUnits[i].GetComponent<StatisticUnit>();
				unit.SetHarm((int)StaticData.enemyDmg[i]);
			}
			for (; i < 5; i++)
			{
				this.selfStatistUnits[i].SetActive(false);
			}
		}
		
		public void Close()
		{
			foreach (GameObject go in this.selfStatistUnits)
			{
				go.SetActive(false);
			}
			
			foreach (GameObject go in this.enmeyStatistUnits)
			{
				go.SetActive(false);
			}
			this.gameObject.SetActive(false);
		}
	}
}
