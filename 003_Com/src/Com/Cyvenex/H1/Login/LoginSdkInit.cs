/*
 * Starts the Android SDK on a non-zero platform and moves to LOGIN_GET_ZONE once
 * SDKTools.IsInitialized is true. Enter clears the login flag, fetches UnityPlayer's
 * currentActivity and sends "init" only if the SDK isn't already initialised. On platform 0
 * CheckTransitions keeps returning this state's own ID.
 */
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
	public class LoginSdkInit : FSMState
	{
		public LoginSdkInit(StateID id, FSMControl control) : base(id, control)
		{
		}
		
		public override void Enter ()
		{
			InitSdk();
			base.Enter();
		}
	
		public override StateID CheckTransitions()
		{
			if(SDKTools.platform != 0 && SDKTools.IsInitialized)
			{
				return StateID.LOGIN_GET_ZONE;
			}
			return base.m_stateID;
		}
	
		public override void Exit ()
		{
			Debug.Log("Android sdk init over!");
			base.Exit();
		}
	
		private void InitSdk()
		{
			if(SDKTools.platform != 0)
			{
				SDKTools.IsLoggedIn = false;
				SDKTools.UnityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				SDKTools.CurrentActivity = SDKTools.UnityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
				if(!SDKTools.IsInitialized)
				{			
					SDKTools.Call("init","{\"objName\":\"UI Root\"}");
				}
			}
		}
	}
}
