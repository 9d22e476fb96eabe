/*
 * Scripts the guard demo battle: it plays lines from the level's first story list at set points,
 * then returns from the battle to the UI. Init must run first, and it removes this component
 * outside GUARD copies. OrderedUpdate runs three phases in order. Once battling starts, it queues
 * the opening dialog. It then prompts a click on each hero whose ultimate is ready. After four
 * heroes report pForceEnd, it waits guardPlayTime and shows the closing dialog, whose end callback
 * tears the battle down.
 */
using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace Battle{
	public class BattleDemoGuard : MonoBehaviour
	{
		/// <summary>
		/// Story layout by index: entries 0 and 1 open the battle, entries 2 to 5 are per-hero
		/// click prompts, and entries from 6 onward close it.
		/// </summary>
		const int FirstStateStory 	 = 2;
		const int SecondStateStory = 4;

		BattleManager bman;
		PortraitPanel panel;
		PortraitBtn portraitObj;
		List<DictCopyLevelStory> guardStory;

		float guardTimer = 0f;
		bool haveGuardBehindPlayer = false;
		bool haveGuardCast = false;
		bool clickTip = false;

		float guardPlayTime = 2f;

		public BattleDemoGuard()
		{
		}

		public void Init()
		{
			bman = BattleManager.GetInstance();
			if(bman.copyType != CopyType.GUARD){
				Destroy(this);
				return;
			}

			panel = gameObject.GetComponent<PortraitPanel>();

			// Only storys[0] is used, and the index ranges in this class expect it to hold at
			// least six entries.
			guardStory = StaticData.currLevelData.storys[0];
		}

		public void ShowGuardFrontDialog()
		{
			List<DictCopyLevelStory> tip = new List<DictCopyLevelStory>();
			for(int i = 0; i < FirstStateStory; i++){
				tip.Add(guardStory[i]);
			}

			bman.ShowBattleDialog(tip);
		}

		public void ShowGuardBehindDialog()
		{
			List<DictCopyLevelStory> tip = new List<DictCopyLevelStory>();
			for(int i = 6; i < guardStory.Count; i++){
				tip.Add(guardStory[i]);
			}

			bman.Pause();
			bman.battleUI.battleDialog.Show(tip, EndDemo);
		}

		public void EndDemo()
		{
			bman.Resume();

			bman.runing = false;
			bman.ClearCharactors(CampType.BOTH);
			ObjectPoolManager.ClearAll();
			EventDelayManger.GetInstance().ClearAllEvent();
			ManagerController.instance.BattleToUI(false);
			
			Destroy(this);
		}

		public void ShowClickDialog(int heroId)
		{
			List<DictCopyLevelStory> tip = new List<DictCopyLevelStory>();
			// Only the first entry in slots 2 to 5 whose HeroId matches is taken; if none matches,
			// no dialog is shown and the battle is not paused.
			for(int i = FirstStateStory; i < 6; i++){
				if(guardStory[i].HeroId == heroId){
					tip.Add(guardStory[i]);
					break;
				}
			}

			if(tip.Count > 0){
				bman.Pause();
				bman.battleUI.battleDialog.Show(tip, ShowClickGuard);
			}
		}

		public void ShowClickGuard()
		{
			bman.battleUI.guardTip.ShowGuardTip(LanguageTools.GetText(3022), portraitObj.transform, ClickUltimate);
		}

		public void ClickUltimate()
		{
			clickTip = false;
			bman.Resume();
		}
		
		public void OrderedUpdate(float deltaTime)
		{
			if(!haveGuardCast){
				if(bman.pState == BattleStateType.BATTLING){
					haveGuardCast = true;

					// Both calls queue the same opening dialog, at delays 2 and 45 in
					// EventDelayManger's units.
					EventDelayManger.GetInstance().CreateEvent(ShowGuardFrontDialog, 2);
					EventDelayManger.GetInstance().CreateEvent(ShowGuardFrontDialog, 45);
				}

				return;
			}

			if(!haveGuardBehindPlayer){
				// While a click prompt is open, the ready-ultimate scan is suspended until
				// ClickUltimate clears clickTip.
				if(clickTip){
					return;
				}

				for(int i = 0; i < bman.myCharactors.Count; i++){
					BattleCharactor player = bman.myCharactors[i];
					
					if(player.pStepUltimate && !player.IsUltimateCasting()){
						// Portrait buttons are matched to characters by list index, so
						// panel.btnList must follow the order of myCharactors.
						portraitObj = panel.btnList[i];
						clickTip = true;

						ShowClickDialog(player.pCharactorID);

						return;
					}
				}

				int skillDeadCount = 0;
				foreach(BattleCharactor player in bman.myCharactors){
					if(player.pForceEnd){
						skillDeadCount++;
					}
				}

				// Exactly four characters must have pForceEnd; with three of four flagged, this
				// phase keeps waiting.
				if(skillDeadCount == 4){
					haveGuardBehindPlayer = true;
				}
			}
			else{
				// The timer grows by Time.fixedDeltaTime on each call, and once it reaches
				// guardPlayTime (2) the closing dialog is shown.
				if(guardTimer < guardPlayTime){
					guardTimer += Time.fixedDeltaTime;
				}
				else{
					ShowGuardBehindDialog();
				}
			}
		}
	}
}
