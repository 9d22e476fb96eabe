/*
 * Shows the login type screen and waits for outside code to set nowState. Quick goes to
 * LoginQuick, and account goes to the account login screen. Enter resets nowState to none, so an
 * earlier choice cannot carry over.
 */
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class LoginSelectType : FSMState
    {
        public LoginManager.LoginType nowState;

        public LoginSelectType(StateID id, FSMControl control) : base(id, control)
        {
        }

        public override StateID CheckTransitions()
        {
            if (this.nowState == LoginManager.LoginType.LOGIN_TYPE_QUICK)
            {
                return StateID.LOGIN_QUICK;
            }
            if (this.nowState == LoginManager.LoginType.LOGIN_TYPE_ACCOUNT)
            {
                return StateID.LOGIN_ACCOUNT_REGISTER_LOGIN;
            }
            return StateID.NULL;
        }

        public override void Enter()
        {
            this.nowState = LoginManager.LoginType.LOGIN_TYPE_NO;
            (this.m_control as LoginLogic).mainUI.ShowLoginTypeUI();
            base.Enter();
        }

        public override void Exit()
        {
            (this.m_control as LoginLogic).mainUI.HideLoginTypeUI();
            base.Exit();
        }
    }
}
