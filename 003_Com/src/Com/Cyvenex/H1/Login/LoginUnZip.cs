/*
 * Runs an UnzipControl that is created on each Enter and pumped from Update, then picks the next
 * login step once it reports hasCreate. Exit copies its curVersion to LoginLogic.localVersion,
 * which the begin-game request later sends, and then drops the control.
 */
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class LoginUnZip : FSMState
    {
        private LoginLogic mLoginLogic;
        private UnzipControl mUZControl;
        public LoginUnZip(StateID id, FSMControl control) : base(id, control)
        {
            mLoginLogic = (m_control as LoginLogic);
        }
        public override StateID CheckTransitions()
        {
            if (mUZControl.hasCreate)
            {
                // SDK platforms go straight to zone lookup. Platform 0 goes to type selection only
                // when no login type was saved, and to quick login otherwise.
                if (SDKTools.platform != 0)
                {
                    Debug.Log("平台登陆");
                    return StateID.LOGIN_GET_ZONE;
                }
                if (LoginManager.GetLoginType() == LoginManager.LoginType.LOGIN_TYPE_NO)
                {
                    return StateID.LOGIN_SELECT_TYPE;
                }
                if (LoginManager.GetLoginType() != LoginManager.LoginType.LOGIN_TYPE_NO)
                {
                    return StateID.LOGIN_QUICK;
                }
            }
            return StateID.NULL;
        }

        public override void Enter()
        {
            mUZControl = new UnzipControl(mLoginLogic);
			base.Enter();
        }

        public override void Update(float tick)
        {
            mUZControl.Update(tick);
        }

        public override void Exit()
        {
            mLoginLogic.mainUI.HideSliderUI();
            mLoginLogic.localVersion = mUZControl.curVersion;
            Debug.Log("local version is: " + mLoginLogic.localVersion);
            mUZControl = null;
            base.Exit();
        }
    }
}
