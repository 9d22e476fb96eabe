/*
 * Sends the account login or register request chosen before entry and turns the reply into a
 * transition. Enter reads mNowLoginState, which other code sets, and sends request 10008 for login
 * or 10006 for register. Both callbacks share SetSuccessData and CKNetError. Success stores the
 * account id and key in LoginManager.data and leads to zone lookup. Failure resets the login type
 * and returns to the account screen. With LOGIN_NOW_NONE no request is sent and the state does not
 * transition on its own.
 */
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using UnityEngine;
using PlatformAccount = Com.Cyvenex.H1.DbModel.PlatformAccount;

namespace Com.Cyvenex.H1.Login
{
    public class LoginCheck : FSMState
    {
        /// <summary>
        /// Reset to NONE on each Enter, so an earlier result cannot trigger a transition before the
        /// new reply arrives.
        /// </summary>
        private LoginLogic.LoginState mNewState;

        //判断这次需要登陆的方式(如账号登陆,还是注册登陆)
        public LoginLogic.CheckLoginType mNowLoginState;

        public LoginCheck(StateID id, FSMControl control) : base(id, control)
        {
            this.mNowLoginState = LoginLogic.CheckLoginType.LOGIN_NOW_NONE;
        }

        public override StateID CheckTransitions()
        {
            if (this.mNewState == LoginLogic.LoginState.LOGIN_STATE_FAILD)
            {
                return StateID.LOGIN_ACCOUNT_REGISTER_LOGIN;
            }
            if (this.mNewState == LoginLogic.LoginState.LOGIN_STATE_SUCCESS)
            {
                return StateID.LOGIN_GET_ZONE;
            }
            return StateID.NULL;
        }

        public override void Enter()
        {
            this.mNewState = LoginLogic.LoginState.LOGIN_STATE_NONE;
            if (this.mNowLoginState == LoginLogic.CheckLoginType.LOGIN_NOW_ACCOUNT)
            {
                // Username and password come from the input values held in LoginManager.data and
                // pass through LoginManager.Username and Password before they go into the request.
                this.CheckLoginAccount(LoginManager.data.mInputAccount, LoginManager.data.mInputPassword);
            }
            else if (this.mNowLoginState == LoginLogic.CheckLoginType.LOGIN_NOW_REGISTER)
            {
                this.CheckLoginRegister(LoginManager.data.mInputAccount, LoginManager.data.mInputPassword);
            }
            base.Enter();
        }

        public override void Exit()
        {
            base.Exit();
        }

        public override void Update(float tick)
        {
            base.Update(tick);
        }

        private void CheckLoginAccount(string username, string password)
        {
            CSLogin cSLogin = new CSLogin();
            cSLogin.username = LoginManager.Username(username);
            cSLogin.password = LoginManager.Password(password);
            cSLogin.deviceKey = LoginManager.DeviceKey();
            // The type is set to account before the reply arrives; a success keeps it, and
            // CKNetError sets it back to LOGIN_TYPE_NO.
            LoginManager.data.mLoginType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
            NetManager.instance.SendHttp(10008, cSLogin, new HttpHandler(this.CKCheckLogin_Login), true);
        }

        private void CheckLoginRegister(string username, string password)
        {
            CSRegister cSRegister = new CSRegister();
            cSRegister.username = LoginManager.Username(username);
            cSRegister.password = LoginManager.Password(password);
            cSRegister.deviceKey = LoginManager.DeviceKey();
            LoginManager.data.mLoginType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
            NetManager.instance.SendHttp(10006, cSRegister, new HttpHandler(this.CKCheckLogin_Register), true);
        }

        private void CKCheckLogin_Login(Packet packet, bool isDone)
        {
            if (isDone)
            {
                SCLogin scLogin = (SCLogin)packet.Pro;
                // Login and register replies are handled the same way: only the account id and the
                // account key are kept.
                PlatformAccount platformAccount = ProtoToModel.toPlatformAccount(scLogin.accountInfo);
                this.SetSuccessData(platformAccount.Id, scLogin.accountKey);
            }
            else
            {
                this.CKNetError();
            }
        }

        private void CKCheckLogin_Register(Packet packet, bool isDone)
        {
            if (isDone)
            {
                SCRegister scregister = (SCRegister)packet.Pro;
                PlatformAccount platformAccount = ProtoToModel.toPlatformAccount(scregister.accountInfo);
                this.SetSuccessData(platformAccount.Id, scregister.accountKey);
            }
            else
            {
                this.CKNetError();
            }
        }

        private void SetSuccessData(long account_id, string account_key)
        {
            LoginManager.data.mAccountID = account_id;
            LoginManager.data.mAccountKey = account_key;
            this.mNewState = LoginLogic.LoginState.LOGIN_STATE_SUCCESS;
        }

        private void CKNetError()
        {
            // With the type cleared, LoginQuick on a later pass reads the login type saved by
            // LoginManager instead.
            LoginManager.data.mLoginType = LoginManager.LoginType.LOGIN_TYPE_NO;
            this.mNewState = LoginLogic.LoginState.LOGIN_STATE_FAILD;
        }
    }
}
