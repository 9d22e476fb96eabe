/*
 * Shows one hero's experience gain on the victory page. Init records the starting level and the
 * player level cap. AddExp works out the levels gained and drives the smooth bar. LevelUp, passed
 * to the bar as its callback, updates the level label and spawns a level-up effect.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
	public class CharactorExpKit : UnityEngine.MonoBehaviour
	{
		public UI.PortraitIcon portrait;
		public UILabel levelLbl;
		
		private int oldLevel;

		public RichSmoothBar smoothBar;
		public CharactorData heroInfo;
		public UILabel addExpLbl;
		public int playerLevel;

		public GameObject levelUpPrefab;

		public CharactorExpKit() : base(){}
		
		public void Init(CharactorData hero, int baseExp)
		{
			heroInfo = hero;
			portrait.Init(hero);

			playerLevel = StaticData.userData.Level;
			
			oldLevel = hero.pLevel;
			
			levelLbl.text = oldLevel.ToString();

			//处理经验
			AddExp(baseExp);
		}

		public void AddExp(int AddExp)
		{
			int oriExp = heroInfo.current_exp;
			int maxExp = heroInfo.max_exp;
			float orifQua = (float)oriExp/(float)maxExp;

			int addExp = oriExp + AddExp;
			int addLevel = 0;

			addExpLbl.text = "+" + AddExp.ToString();
			
			// For example, 80 of 100 exp plus 50 gives 130. One level is taken, leaving 30, and
			// maxExp becomes GetLevelUpExp for the next level; if that is 200, the bar runs from
			// 0.8 to 1.15. Levels are only added while the hero's level stays below playerLevel.
			while(addExp >= maxExp)
			{
				addExp -= maxExp;

				if(oldLevel + addLevel >= playerLevel){
					addExp = Mathf.Min(addExp, maxExp);
					break;
				}
				
				addLevel++;

				maxExp = UI.UIHero.GetLevelUpExp(oldLevel + addLevel);
			}

			float to = (float)addExp/(float)maxExp;

			smoothBar.Init(orifQua, addLevel+to, LevelUp);
		}

		public void LevelUp(int add)
		{
			oldLevel += add;

			levelLbl.text = oldLevel.ToString();

			GameObject newObj = Instantiate(this.levelUpPrefab) as GameObject;
			// The copy goes under the prefab's own parent at its local origin, and the template
			// itself stays in place for later level-ups.
			newObj.transform.parent = this.levelUpPrefab.transform.parent;
			newObj.transform.localScale = Vector3.one;
			newObj.transform.localPosition = Vector3.zero;
			newObj.SetActive(true);
		}
	}
}
