/*
 * Restores the account for a fast login when none is held in memory, then moves to zone lookup. If
 * memory holds a type other than none, quick or account, loadOk stays false and the state does not
 * leave.
 */
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class LoginQuick : FSMState
    {
        private bool loadOk;

        public LoginQuick(StateID id, FSMControl control) : base(id, control)
        {
        }

        public override StateID CheckTransitions()
        {
            if (this.loadOk)
            {
                return StateID.LOGIN_GET_ZONE;
            }
            return StateID.NULL;
        }

        public override void Enter()
        {
            this.loadOk = false;
            this.LoadAccountData();
            base.Enter();
        }

        private void LoadAccountData()
        {
            // With no type in memory, the type saved by LoginManager decides. A quick login sets
            // the id to -1 and empties the key, and an account login copies the saved id and key.
            // Any other saved type leaves the data untouched, yet loadOk is still set.
            if (LoginManager.data.mLoginType == LoginManager.LoginType.LOGIN_TYPE_NO)
            {
                if (LoginManager.GetLoginType() == LoginManager.LoginType.LOGIN_TYPE_QUICK)
                {
                    LoginManager.data.mAccountID = -1L;
                    LoginManager.data.mAccountKey = string.Empty;
                    LoginManager.data.mLoginType = LoginManager.LoginType.LOGIN_TYPE_QUICK;
                }
                else if (LoginManager.GetLoginType() == LoginManager.LoginType.LOGIN_TYPE_ACCOUNT)
                {
                    long accountID = LoginManager.GetAccountID();
                    LoginManager.data.mAccountID = accountID;
                    LoginManager.data.mAccountKey = LoginManager.GetAccountKey();
                    LoginManager.data.mLoginType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
                }
                this.loadOk = true;
                return;
            }
            // A quick login in memory clears the account id to -1 and the key to empty; an account
            // login in memory keeps its data and sets loadOk.
            if (LoginManager.data.mLoginType == LoginManager.LoginType.LOGIN_TYPE_QUICK)
            {
                LoginManager.data.mAccountID = -1L;
                LoginManager.data.mAccountKey = string.Empty;
                this.loadOk = true;
            }
            else if (LoginManager.data.mLoginType == LoginManager.LoginType.LOGIN_TYPE_ACCOUNT)
            {
                this.loadOk = true;
            }
        }
    }
}
