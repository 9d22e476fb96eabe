/*
 * Drives the login flow as a state machine inherited from FSMControl. The constructor registers
 * ten login states, with LoginEnter as the default, and Update advances the machine once per
 * frame. LoginMain forwards button presses to the public methods here. Most of them write a flag
 * or mode onto a state object only when the machine is in the matching state, and that state's own
 * code decides what to do with it. Other helpers start HTTP networking, move the progress slider,
 * record the chosen zone and switch to the next scene.
 */
namespace Com.Cyvenex.H1.Login
{
    using Com.Cyvenex.H1.Communication;
    using Com.Cyvenex.H1.DbModel;
    using UnityEngine;

    public class LoginLogic : FSMControl
    {
        /// <summary>
        /// The UI component that created this logic. It is used for the slider, the loading
        /// textures and the mainUI property.
        /// </summary>
        private LoginMain m_main;
        /// <summary>
        /// Server address given at construction. An empty value makes ENInitNet fall back to
        /// StaticData.checkUrl.
        /// </summary>
        private string m_strAddress;
        public string m_state;
        public string localVersion;
        public SCBeginGame m_SCBeginGame;

        public LoginLogic(LoginMain mb, string address)
        {
            this.InitDate(mb, address);
            this.InitState();
        }

        private void InitDate(LoginMain mb, string address)
        {
            this.m_main = mb;
            this.m_strAddress = address;
        }

        private void InitState()
        {
            // LoginEnter is both registered and made the default, so the machine's first update
            // enters it. Every other state is reached only through transitions.
            LoginEnter state = new LoginEnter(StateID.LOGIN_ENTER, this);
            this.m_machine.AddState(state);
            this.m_machine.SetDefaultState(state);
            this.m_machine.AddState(new LoginUnZip(StateID.LOGIN_UNZIP, this));
            this.m_machine.AddState(new LoginQuick(StateID.LOGIN_QUICK, this));
            this.m_machine.AddState(new LoginSelectType(StateID.LOGIN_SELECT_TYPE, this));
            this.m_machine.AddState(new LoginAccountRL(StateID.LOGIN_ACCOUNT_REGISTER_LOGIN, this));
            this.m_machine.AddState(new LoginCheck(StateID.LOGIN_CHECK, this));
            this.m_machine.AddState(new LoginGetZone(StateID.LOGIN_GET_ZONE, this));
            this.m_machine.AddState(new LoginZoneUI(StateID.LOGIN_ZONE_UI, this));
            this.m_machine.AddState(new Login2Begin(StateID.LOGIN_TO_BEGIN, this));
            this.m_machine.AddState(new LoginAsycInit(StateID.LOGIN_ASYCINIT, this));
        }

        /// <summary>
        /// Nothing runs, not even the default state's Enter, until this is first called.
        /// </summary>
        public virtual void Update(float Dtime)
        {
            if (this.m_machine != null)
            {
                this.m_machine.UpdateMachine(Dtime);
            }
        }

        public void ENInitNet()
        {
            Debug.Log(this.m_strAddress);
            // LoginMain constructs this logic with string.Empty, so from there the HTTP base is
            // always StaticData.checkUrl.
            if (string.IsNullOrEmpty(this.m_strAddress))
            {
                NetManager.instance.InitHttp(StaticData.checkUrl);
            }
            else
            {
                NetManager.instance.InitHttp(this.m_strAddress);
            }
        }

        public void ENSetSliderValue(float fValue)
        {
            this.m_main.SetSliderValue(fValue);
        }

        /// <summary>
        /// Button handlers like this one ignore the press unless the machine is in the expected
        /// state, so a click that arrives after a transition does nothing.
        /// </summary>
        public void STBtnSelectQuickLogin()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_SELECT_TYPE)
            {
                ((LoginSelectType)this.m_machine.GetCurrentState()).nowState = LoginManager.LoginType.LOGIN_TYPE_QUICK;
            }
        }

        public void STBtnSelectAccountLogin()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_SELECT_TYPE)
            {
                ((LoginSelectType)this.m_machine.GetCurrentState()).nowState = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
            }
        }

        public void BackToLoginType()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginAccountRL)this.m_machine.GetCurrentState()).ToLoginType();
            }
        }

        public void ACSetAccount_Login(string accountName, string accountPass)
        {
            // The input is stored in LoginManager.data whatever state the machine is in; only the
            // mode change below depends on the state.
            LoginManager.data.mInputAccount = accountName;
            LoginManager.data.mInputPassword = accountPass;
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginAccountRL)this.m_machine.GetCurrentState()).nowState = AccountType.ACCOUNT_TYPE_LOGIN;
            }
        }

        public void ACSetAccount_Register(string accountName, string accountPass)
        {
            LoginManager.data.mInputAccount = accountName;
            LoginManager.data.mInputPassword = accountPass;
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginAccountRL)this.m_machine.GetCurrentState()).nowState = AccountType.ACCOUNT_TYPE_REGISTER;
            }
        }

        /// <summary>
        /// This is guarded on the account state but writes to the LoginCheck state object, looked
        /// up by ID, so that state's mode is set before the machine reaches it. LoginMain calls
        /// this before ACSetAccount_Login.
        /// </summary>
        public void CKSetNowLogin()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginCheck)this.m_machine.GetState(StateID.LOGIN_CHECK)).mNowLoginState = CheckLoginType.LOGIN_NOW_ACCOUNT;
            }
        }

        public void CKSetNowRegister()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                ((LoginCheck)this.m_machine.GetState(StateID.LOGIN_CHECK)).mNowLoginState = CheckLoginType.LOGIN_NOW_REGISTER;
            }
        }

        /// <summary>
        /// Marks a change-server request on the LoginGetZone state.
        /// </summary>
        public void GZBtnSelectServer()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                ((LoginGetZone)this.m_machine.GetCurrentState()).SelectedServerType = ServerType.SERVER_TYPE_CHANGE_SERVER;
            }
        }

        public void GZBtnBeginGame()
        {
            // With an SDK platform (platform not 0) and no SDK login yet, starting the game asks
            // the SDK to log in instead, and the begin-game flag is not set.
            if (SDKTools.platform != 0 && (!SDKTools.IsLoggedIn))
            {
                SDKTools.Call ("login");
                return;
            }


            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                ((LoginGetZone)this.m_machine.GetCurrentState()).SelectedServerType = ServerType.SERVER_TYPE_BEGIN_GAME;
            }
        }

        public void GZLogOut()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                ((LoginGetZone)this.m_machine.GetCurrentState()).LogoutToBegin();
            }
        }

        public void ZNSelectServer(int iZone)
        {
            // Scans the online zone list for the first zone with this ID. If none matches, the
            // previous selection stays, but the zone-UI flag below is still set.
            foreach (Com.Cyvenex.H1.DbModel.ConfigZone zone in LoginManager.Instance.m_onlineZoneList)
            {
                if (zone.ZoneId == iZone)
                {
                    LoginManager.Instance.m_selectZone = zone;
                    Debug.Log("ZNSelectServer: " + zone.ZoneId + " key: " + zone.ZoneKey);
                    break;
                }
            }
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_ZONE_UI)
            {
                ((LoginZoneUI)this.m_machine.GetCurrentState()).bChooseYes = true;
            }
        }

        /// <summary>
        /// Sets the same flag as ZNSelectServer but leaves LoginManager.Instance.m_selectZone
        /// unchanged.
        /// </summary>
        public void ZNGoBack()
        {
            if (this.m_machine.GetCurrentStateID() == StateID.LOGIN_ZONE_UI)
            {
                ((LoginZoneUI)this.m_machine.GetCurrentState()).bChooseYes = true;
            }
        }

        public void LoadMainScene()
        {
            LoginManager.LogTest();
            // Frees the loading background and the tip textures before leaving the login scene.
            Resources.UnloadAsset(this.m_main.m_LoadingBG.spriteMaterial.mainTexture);
            foreach (UITexture texture in this.m_main.m_TipsSprites)
            {
                Resources.UnloadAsset(texture.mainTexture);
            }
            // An isDistributive of 0 goes to LoginToBattle and any other value goes to LoginToUI.
            // TickKit is switched on after either call.
            if (StaticData.configManager.HCT_GeneralConfigDB_Data.ResFile.isDistributive == 0)
            {
                ManagerController.instance.LoginToBattle();
            }
            else
            {
                ManagerController.instance.LoginToUI();
            }
            TickKit.isSwitchOn = true;
        }

        /// <summary>
        /// Returns the LoginMain passed to the constructor, or null if none was given.
        /// </summary>
        public LoginMain mainUI
        {
            get
            {
                if (this.m_main != null)
                {
                    return this.m_main;
                }
                return null;
            }
        }

        /// <summary>
        /// Mode set on LoginAccountRL by ACSetAccount_Login or ACSetAccount_Register. NONE is the
        /// enum's default value, 0.
        /// </summary>
        public enum AccountType
        {
            ACCOUNT_TYPE_NONE,
            ACCOUNT_TYPE_LOGIN,
            ACCOUNT_TYPE_REGISTER
        }

        /// <summary>
        /// Mode preset on LoginCheck by CKSetNowLogin and CKSetNowRegister.
        /// </summary>
        public enum CheckLoginType
        {
            LOGIN_NOW_NONE,
            LOGIN_NOW_ACCOUNT,
            LOGIN_NOW_REGISTER
        }

        public enum LoginState
        {
            LOGIN_STATE_NONE,
            LOGIN_STATE_SUCCESS,
            LOGIN_STATE_FAILD
        }

        /// <summary>
        /// Request set on LoginGetZone by GZBtnSelectServer and GZBtnBeginGame.
        /// </summary>
        public enum ServerType
        {
            SERVER_TYPE_NONE,
            SERVER_TYPE_CHANGE_SERVER,
            SERVER_TYPE_BEGIN_GAME
        }
    }
}
