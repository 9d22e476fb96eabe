/*
 * Fills in and animates the victory page: experience, equipment drops, stars and buttons.
 * ShowSuccess caches the BattleManager, hides the buttons and guide, then runs Step0, Step2 and
 * Step3 in order within the same call. Step0 writes the reward labels and spawns drop icons, and
 * Step2 splits the level's experience among the heroes and starts their bars. Step3 sets stars and
 * titles by copy type, shows the backgrounds, decides on the button group and newbie guide, and
 * plays the scale tween. OnDisable hides these parts and destroys the spawned icons so the page
 * can be reused.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
	public class BattleSuccessPage : UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// Holds every icon that InitEquips spawns; OnDisable destroys them and empties the list.
		/// </summary>
		public List<GameObject> createEquip = new List<GameObject>();

		public UISprite[] stars;
		public UISprite otherTitle;
		public UISprite srtTitle;

		public UILabel zhanliAdd;
		public UILabel playerLvlAdd;
		public UILabel heroLvlAdd;
		
		public UI.ItemDesc equipTips;
		public GameObject equipmentIconPrefab;
		public Transform equipmentIcons;

		private int heroOriExp;
		public CharactorExpKit[] expKits;
	
		public GameObject btnGroup;
		public GameObject newbieGuide;
		private int step = 0;

		private BattleManager battleManager;
		public GameObject resultPage;
		public GameObject dataBackGround;
		public GameObject btnBackGround;
		public GameObject effectGO;
		public GameObject animationGO;
		
		public BattleSuccessPage() : base() {}
		
		public void ShowSuccess()
		{
			step = 0;
			this.battleManager = BattleManager.GetInstance();
			this.btnGroup.SetActive(false);
			if(newbieGuide != null){
				newbieGuide.SetActive(false);
			}
			
			Step0();
			Step2();
			Step3();
		}

		public void OnEnable()
		{
		}

		public void OnDisable()
		{
			animationGO.SetActive(false);

			for(int i = 0; i < expKits.Length; i++){
				expKits[i].gameObject.SetActive(false);
			}

			btnBackGround.SetActive(false);
			dataBackGround.SetActive(false);
			btnGroup.SetActive(false);

			foreach(GameObject equipBtn in createEquip){
				Destroy(equipBtn);
			}
			createEquip.Clear();
		}
		
		private void Step0()
		{
			this.zhanliAdd.text = StaticData.userData.fighting_capacity.ToString();
			this.playerLvlAdd.text = "+" + StaticData.currLevelData.addPlayerExp;
			this.heroLvlAdd.text = "+" + StaticData.currLevelData.addPlayerHeroExp;

			//已获装备
			this.InitEquips();
		}
		
		private void Step1()
		{
		}
		
		private void Step2()
		{
			int heroNumber = StaticData.playerBattleHeros.Count;
			
			// This is integer division: an expData of 100 over 3 heroes gives 33 each and drops
			// the remainder. At least one battle hero is required, since zero heroes would throw
			// DivideByZeroException.
			this.heroOriExp = StaticData.currLevelData.expData / heroNumber;
				
			this.InitCharators();
		}
		
		private void Step3()
		{
			// Step3 reads battleManager, which ShowSuccess sets before calling it.
			switch (this.battleManager.copyType)
			{
			case CopyType.PVP:
					
				for (int i = 0; i < stars.Length; i++)
				{
					stars[i].gameObject.SetActive(false);
				}

				// In PVP, the stars are hidden, and srtTitle replaces otherTitle only for a demo
				// that is not the one-time guard demo.
				if(StaticData.currLevelData.isDemo && !StaticData.currLevelData.isOnceGuardDemo)
				{
					otherTitle.gameObject.SetActive(false);
					srtTitle.gameObject.SetActive(true);
				}
				else{
					srtTitle.gameObject.SetActive(false);
					otherTitle.gameObject.SetActive(true);
				}
				break;
			case CopyType.LEVEL:
			case CopyType.ELITE:
			case CopyType.CAVERN:
			case CopyType.TRIAL:
				// Stars are lit by index: with an overStepNum of 2 and three stars, the first two
				// get the lit sprite and the third gets the dark one.
				int starNum = StaticData.currLevelData.overStepNum;
				
				for (int i = 0; i < stars.Length; i++)
				{
					if (i < starNum)
					{
						stars[i].spriteName = "UI_battle_star_liang";
					}
					else
					{
						stars[i].spriteName = "UI_battle_star_an";
					}

					// Turning each star off and then on makes Unity fire its OnDisable and
					// OnEnable again, which restarts whatever runs there.
					stars[i].gameObject.SetActive(false);
					stars[i].gameObject.SetActive(true);
				}
				
				otherTitle.gameObject.SetActive(false);
				break;
			case CopyType.TREASURE:
			case CopyType.CRUSADE:
				for (int i = 0; i < stars.Length; i++)
				{
					stars[i].gameObject.SetActive(false);
				}
				
				otherTitle.gameObject.SetActive(true);
				break;
			default:
				break;
			}

			this.dataBackGround.SetActive(true);
			this.btnBackGround.SetActive(true);

			this.btnGroup.SetActive(false);
			if(battleManager.copyType == CopyType.LEVEL){
				CopyData copy = StaticData.allCopys[StaticData.currLevelData.copyId];
				// The button group appears only on LEVEL copies where this battle's stars are below
				// the copy's best (maxStar), or when maxStar is 0.
				if(StaticData.currLevelData.overStepNum < copy.maxStar || copy.maxStar == 0){
					this.btnGroup.SetActive(true);
				}
			}

			// The newbie guide shows once per role, on a first battle with fighting capacity 1,
			// recorded in PlayerPrefs. Nothing sets fighting_capacity, so it stays 0 and the guide
			// does not show.
			if (StaticData.userData.fighting_capacity == 1 && PlayerPrefs.GetInt(StaticData.userData.PlayerId + "FirstBattle", 0) == 0)
			{
				PlayerPrefs.SetInt(StaticData.userData.PlayerId + "FirstBattle", 1);
				newbieGuide.SetActive(true);
			}
			else if (newbieGuide != null)
			{
				newbieGuide.SetActive(false);
			}

			// The page tween is reset before playing, so it replays from the start on each
			// victory.
			this.animationGO.SetActive(true);
			UITweener tween = this.animationGO.GetComponent<TweenScale>();
			tween.ResetToBeginning();
			tween.PlayForward();
		}

		public void InitCharators()
		{
			int i = 0;

			// expKits must have at least as many entries as there are battle heroes; kits past the
			// last hero are hidden.
			for (i = 0; i < StaticData.playerBattleHeros.Count; i++)
			{
				this.expKits[i].gameObject.SetActive(true);
				this.expKits[i].Init(StaticData.playerBattleHeros[i], heroOriExp);
			}
			
			for (; i < this.expKits.Length; i++)
			{
				this.expKits[i].gameObject.SetActive(false);
			}
		}
		
		public void InitEquips()
		{
			int index = 0;
			
			foreach(KeyValuePair<int, int> pair in StaticData.dropKit.ExtraItemDict)
			{
				GameObject equipBtn = Instantiate(this.equipmentIconPrefab) as GameObject;
				equipBtn.transform.parent = this.equipmentIcons;
				equipBtn.transform.localScale = Vector3.one;
				
				// Icons sit 95 units apart starting from x = -290, so the first is at -290, the
				// second at -195 and the third at -100.
				float x = -290 + 95 * index++;
				
				equipBtn.transform.localPosition = new Vector3(x, 0, 0);
				
				this.createEquip.Add(equipBtn);
				
				PropItem item = equipBtn.GetComponent<PropItem>();
				item.SetData((int)pair.Key, pair.Value);
			}
		}
		
		/// <summary>
		/// Shows the item tip while an equipment icon is held down and hides it on release.
		/// </summary>
		public void OnPressEquip(UI.UIEquipment equip, bool press)
		{
			if (press)
			{
				this.equipTips.gameObject.SetActive(true);
				this.equipTips.Init(equip);
			}
			else
			{
				this.equipTips.gameObject.SetActive(false);
			}
		}
	}
}
