/*
 * Fetches the zone list for the login screen and decides which login state comes next. Enter
 * resets the flags and shows the main UI, with the account input visible only on platform 0. It
 * asks for the list right away when no SDK login is needed or the SDK is already logged in.
 * Otherwise Update starts the SDK login once and then requests the list. The HTTP reply fills
 * LoginManager's zone list and refreshes the UI. CheckTransitions then uses the logout flag,
 * SelectedServerType and ZoneListLoaded to pick LOGIN_ENTER, LOGIN_ZONE_UI or LOGIN_TO_BEGIN.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;
using NetWork.Layer;

namespace Com.Cyvenex.H1.Login
{
	public class LoginGetZone : FSMState
	{
	
		/// <summary>
		/// Public and reset to NONE on every Enter, so no zone transition fires until something
		/// sets it after entry.
		/// </summary>
		public LoginLogic.ServerType SelectedServerType;
		private bool logoutRequested;
		private LoginMain loginMain;
	
		public LoginGetZone(StateID id, FSMControl control) : base(id, control)
		{
		}
		
		public override StateID CheckTransitions()
		{
			// Checked first, so a logout wins over any server choice; with no zone list loaded the
			// state keeps its own ID.
			if(logoutRequested)
			{
				return StateID.LOGIN_ENTER;
			}
			if(SelectedServerType == LoginLogic.ServerType.SERVER_TYPE_CHANGE_SERVER && LoginManager.Instance.ZoneListLoaded)
			{
				return StateID.LOGIN_ZONE_UI;
			}
			if(SelectedServerType == LoginLogic.ServerType.SERVER_TYPE_BEGIN_GAME && LoginManager.Instance.ZoneListLoaded)
			{
				// True when platform is 0 or the SDK is logged in, so a platform build starts
				// only after SDK login.
				if(SDKTools.platform != 0 && SDKTools.IsLoggedIn 
					|| SDKTools.platform == 0)
				{
					return StateID.LOGIN_TO_BEGIN;
				}
			}
			return base.m_stateID;
		}
	
		public override void Enter()
		{
			loginMain = ((LoginLogic)m_control).mainUI;
			logoutRequested = false;
			SelectedServerType = LoginLogic.ServerType.SERVER_TYPE_NONE;
			if(SDKTools.platform != 0)
			{
				((LoginLogic)m_control).mainUI.AccountInput.SetActive(false);
			}
			else
			{
				((LoginLogic)m_control).mainUI.AccountInput.SetActive(true);
			}
		
			loginMain.ShowMainUI();
			if(SDKTools.platform == 0 || SDKTools.IsLoggedIn)
			{
				GZAskSeverList();
			}
			base.Enter();
		}
	
		public override void Update (float deltaTime)
		{
			if(SDKTools.platform != 0)
			{
				if(!SDKTools.IsLoggedIn && !SDKTools.LoginCalled && SDKTools.IsInitialized)
				{
					// Set before the call so later frames don't send the login again while it is
					// pending.
					SDKTools.LoginCalled = true;
					SDKTools.Call("login");
				}
			}
			if(SDKTools.IsLoggedIn && !SDKTools.ServerListRequested)
			{
				if(!LoginManager.Instance.ZoneListLoaded)
				{
					GZAskSeverList();			
					// Set after the request so later frames skip this block.
					SDKTools.ServerListRequested = true;
				}
			}
		}
	
		private void GZAskSeverList()
		{
			Debug.Log("Ask Server List");
			// With the list already loaded and a zone selected, the UI is just refreshed and no
			// request is sent.
			if(!LoginManager.Instance.ZoneListLoaded || LoginManager.Instance.m_selectZone == null)
			{
				CSAskZoneList data = new CSAskZoneList();
				data.platformId = SDKTools.platform;
			
				NetManager.instance.SendHttp(10002, data, GZAskServerListDone , true);
			}
			else
			{
				loginMain.FreshMainUI(LoginManager.Instance.m_selectZone);
			}
		}
	
		private void GZAskServerListDone(Packet packet, bool status)
		{
			if(status)
			{
				SCAskZoneList data = (SCAskZoneList)packet.Pro;
				LoginManager.Instance.InitConfigZoneList(data);
				loginMain.FreshMainUI(LoginManager.Instance.m_selectZone);
				// Set last; CheckTransitions waits on this flag.
				LoginManager.Instance.ZoneListLoaded = true;
			}
			else
			{
				// On failure the message box's callback retries the request.
				BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2805), GZAskSeverList);
			}
			Debug.Log("Get Server List: " + LoginManager.Instance.m_onlineZoneList.Count);
		}
	
		public void LogoutToBegin()
		{
			// Read by the next CheckTransitions, which returns LOGIN_ENTER.
			logoutRequested = true;
			BoxManager.CleanAllBox();
		}
	}
}
