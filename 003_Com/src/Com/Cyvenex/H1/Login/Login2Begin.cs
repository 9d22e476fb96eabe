/*
 * Sends the begin-game request for the chosen zone, then moves the login flow on to async init or
 * back to zone lookup. Enter first saves the account and the last zone id, then sends the request.
 * The HTTP callback sets the flags that CheckTransitions reads each frame. A good reply stores the
 * player's network keys on NetManager and keeps the reply on LoginLogic for data init. A failed
 * one shows a message box whose click leads back to zone lookup. Exit flushes PlayerPrefs, hides
 * the main UI and loads camp data.
 */
namespace Com.Cyvenex.H1.Login
{
	using Com.Cyvenex.H1.Communication;
	using Com.Cyvenex.H1.Communication.Model;
	using Com.Cyvenex.H1.DbModel;
	using NetWork.Layer;
	using System;
	using UnityEngine;
	using InstPlayer = Com.Cyvenex.H1.DbModel.InstPlayer;

	public class Login2Begin : FSMState
	{
		/// <summary>
		/// Set once the begin-game callback has run, whatever its result, and required by both
		/// transitions.
		/// </summary>
		private bool okGetZoneInfo;
		private bool netGetZoneOk;
		/// <summary>
		/// Set only when the player clicks the failure message box, so after a failed reply the
		/// flow stays here until that click.
		/// </summary>
		private bool retGetZone;

		public Login2Begin(StateID id, FSMControl control) : base(id, control)
		{
			this.okGetZoneInfo = false;
			this.netGetZoneOk = false;
		}

		public override StateID CheckTransitions()
		{
			// netGetZoneOk is not cleared in Enter, but it is only read together with
			// okGetZoneInfo, which is cleared there, and the callback rewrites it on every reply.
			if (this.okGetZoneInfo && !this.netGetZoneOk && this.retGetZone)
			{
				return StateID.LOGIN_GET_ZONE;
			}
			if (this.okGetZoneInfo && this.netGetZoneOk)
			{
				return StateID.LOGIN_ASYCINIT;
			}
			return StateID.NULL;
		}

		public override void Enter()
		{
			this.okGetZoneInfo = false;
			this.retGetZone = false;
			this.SaveLoginData();
			this.AskBeginGame();
			base.Enter();
		}

		public override void Exit()
		{
			PlayerPrefs.Save();
			(this.m_control as LoginLogic).mainUI.HideMainUI();
			StaticData.LoadCamp();
			base.Exit();
		}

		private void SaveLoginData()
		{
			try
			{
				// Only platform 0 keeps the account id, key and login type locally; the zone id is
				// saved and set on NetManager for every platform.
				if (SDKTools.platform == 0)
				{
					LoginManager.SaveAccountID(LoginManager.data.mAccountID);
					LoginManager.SaveAccountKey(LoginManager.data.mAccountKey);
					LoginManager.SetLoginType(LoginManager.data.mLoginType);
				}
				LoginManager.SaveLastLoginServerID(LoginManager.Instance.m_selectZone.ZoneId);
				NetManager.instance.zone_id = LoginManager.Instance.m_selectZone.ZoneId;
			}
			catch (Exception ex)
			{
				// A failure is only logged, so Enter still goes on to AskBeginGame.
				Debug.LogWarning("SaveLoginData Error: " + ex);
			}
		}

		private void AskBeginGame()
		{
			CSBeginGame csbeginGame = new CSBeginGame();
			csbeginGame.platformUserId = LoginManager.data.mAccountID;
			csbeginGame.deviceKey = LoginManager.DeviceKey();
			csbeginGame.accountKey = LoginManager.data.mAccountKey;
			csbeginGame.platformId = SDKTools.platform;
			csbeginGame.platformLoginStr = SDKTools.loginJsonStr;
			csbeginGame.zoneId = LoginManager.Instance.m_selectZone.ZoneId;
			csbeginGame.versionNum = (this.m_control as LoginLogic).localVersion;
			// Platforms 42, 2 and 1 send channel 2; every other platform sends channel 1.
			if (SDKTools.platform == 42 || SDKTools.platform == 2 || SDKTools.platform == 1)
			{
				csbeginGame.channelId = 2;
			}
			else
			{
				csbeginGame.channelId = 1;
			}
			Debug.Log("--------------    AskBeginGame    --------------");
			NetManager.instance.SendHttp(10010, csbeginGame, new HttpHandler(this.BGAskBeginGameDone), true);
		}

		private void BGAskBeginGameDone(Packet packet, bool isDone)
		{
			this.okGetZoneInfo = true;
			if (isDone)
			{
				SCBeginGame scbeginGame = (SCBeginGame)packet.Pro;
				this.SetNetPostData(scbeginGame);
				(this.m_control as LoginLogic).m_SCBeginGame = scbeginGame;
				this.netGetZoneOk = true;
				SDKTools.setZone(scbeginGame.setZoneInfo);
				Debug.Log("--------------    AskBeginGameEnd    --------------");
				return;
			}
			this.netGetZoneOk = false;
			// Clicking the box calls ReturnGetZone, which sets retGetZone so that CheckTransitions
			// returns LOGIN_GET_ZONE.
			BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2804), new MessageBoxDelegateCtrl.ClickListener(this.ReturnGetZone));
		}

		private void ReturnGetZone()
		{
			this.retGetZone = true;
			BoxManager.CleanAllBox();
		}

		private void SetNetPostData(SCBeginGame data)
		{
			// Player id, login key and crypt key from the reply are stored on NetManager, and with
			// them the header fields of the requests that follow: player number, server time,
			// device key and version.
			InstPlayer instPlayer = ProtoToModel.toInstPlayer(data.playerBaseInfo);
			NetManager.instance.player_id = instPlayer.Id;
			NetManager.instance.loginKey = data.playerKey;
			NetManager.instance.cryptKey = data.playerLoginKey;
			NetManager.instance.pNumber = (int)instPlayer.Id;
			NetManager.instance.curTime = data.serverTime;
			NetManager.instance.uID = LoginManager.DeviceKey();
			NetManager.instance.h1Ver = (this.m_control as LoginLogic).localVersion;
		}
	}
}
