/*
 * Runs the in-battle settings panel: opening it pauses the battle and syncs the sound switch, and
 * closing it resumes the battle. ShowBattleSetting caches the BattleManager that HidSetting and
 * the exit paths use, so it must run before them. Exiting a non-demo PVP battle first reports the
 * result to the server and tears the battle down only on a successful reply. Other battles are
 * torn down at once.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;

namespace Battle
{
	public class BattleSetting : UnityEngine.MonoBehaviour
	{
		private BattleManager battleManager;
		
		public UILabel btnName;
		public SwitchButton switchBtn;
		
		public BattleSetting() : base() {}
		
		public void ShowBattleSetting()
		{
			this.gameObject.SetActive(true);
			
			if (this.battleManager == null)
			{
				this.battleManager = BattleManager.GetInstance();
			}
			this.battleManager.Pause();
			
			this.switchBtn.SetState(AudioManager.instance.audioEnable);
		}
		
		public void HidSetting()
		{
			this.gameObject.SetActive(false);
			this.battleManager.Resume();
		}
		
		public void SoundSwitch(bool switchOn)
		{
			if (switchOn)
			{
				this.btnName.text = LanguageTools.GetText(3003);
			}
			else
			{
				this.btnName.text = LanguageTools.GetText(3004);
			}

			// audioEnable is written only when the requested state differs from the current one.
			if (AudioManager.instance.audioEnable != switchOn)
			{
				AudioManager.instance.audioEnable = switchOn;
			}
		}
		
		public void ExitBattle()
		{
			this.HidSetting();

			this.battleManager.pvpSuccess = false;

			if (this.battleManager.copyType == CopyType.PVP && !StaticData.currLevelData.isDemo)
			{
				CSArenaResult result = new CSArenaResult();
				result.seed = StaticData.battleSeed;
				// pvpSuccess is set to false just above, so the result sent from here is always 0.
				result.result = this.battleManager.pvpSuccess ? 1 : 0;

				NetManager.instance.SendHttp(10114, result, this.SendPvpOver, true);
			}
			else
			{
				this.ForceQuitBattle();
			}
		}

		private void SendPvpOver(Packet sPacket, bool allok)
		{
			// If the request fails, ForceQuitBattle is not called, and the battle stays on screen
			// after HidSetting has resumed it.
			if (allok)
			{
				ForceQuitBattle ();
			}
		}

		public void ForceQuitBattle()
		{
			this.battleManager.runing = false;
			this.battleManager.ClearCharactors(CampType.BOTH);
			ObjectPoolManager.ClearAll();
			EventDelayManger.GetInstance().ClearAllEvent();
			
			ManagerController.instance.BattleToUI(false);
		}
	}
}
