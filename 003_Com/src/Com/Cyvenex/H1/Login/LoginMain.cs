/*
 * Unity component for the login scene that creates a LoginLogic on Start and ticks it every frame.
 * It also exposes show, hide and fill methods for the loading slider, the login-type choice, the
 * account form, the server list and the main panel. Button callbacks wired in the scene call into
 * LoginLogic, which acts on them only when its state machine is in the matching state. The server
 * list is rebuilt by a coroutine from a prefab, one item per zone, and a tap on an item passes
 * that zone's ID back to the logic.
 */
namespace Com.Cyvenex.H1.Login
{
    using Com.Cyvenex.H1;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using Com.Cyvenex.H1.Communication;

    public partial class LoginMain : MonoBehaviour
    {
        public GameObject DirectorScene;
        private LoginLogic m_logic;
        /// <summary>
        /// Atlas whose material texture is unloaded by LoginLogic.LoadMainScene.
        /// </summary>
        public UIAtlas m_LoadingBG;
        /// <summary>
        /// Tip textures, which are also unloaded by LoadMainScene.
        /// </summary>
        public UITexture[] m_TipsSprites;
        
        public GameObject m_LoginViewUI;//首次登陆界面
        public GameObject m_LoginInfoUI;//登录详细界面
        public GameObject m_LoginTypeUI;//登录选择界面
        public static string USERNAMESTR = string.Empty;
        public static string USERPASSSTR = string.Empty;
        public GameObject m_SliderUI;
		[SerializeField]
        public GameObject m_UIVersion;
        public UILabel UIVersion;
        public UISlider m_slider;
        public UIInput m_AccountName;
        public UIInput m_AccountPass;
        public GameObject m_ServerListUI;
        public UIGrid m_ServerListGrid;
        public UILabel m_ServerListLabel;
        public UILabel m_SliderState;
        public UILabel UIServerState;
        public UILabel UIServerAddress;
        public UILabel UIServerName;
        public GameObject m_MianUI;
        public GameObject AccountInput;
        public GameObject eventSystem;
		
		void Start ()
		{
            // Keeps the screen from dimming while the login flow runs.
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            // The empty address makes LoginLogic.ENInitNet use StaticData.checkUrl.
            this.m_logic = new LoginLogic(this, string.Empty);
		}
		
		void Update ()
		{
            if (this.m_logic != null)
            {
                // The logic and its states advance only through this call, once per frame, with
                // the frame's elapsed seconds.
                this.m_logic.Update(Time.deltaTime);
            }
		}

        public void SetVersion(string version)
        {
            this.UIVersion.gameObject.SetActive(true);
            UIVersion.text = "ver:" + version;
        }

        public void SetSliderState(string fValue)
        {
            this.m_SliderState.text = fValue;
        }

        /// <summary>
        /// Text IDs are offset by 20, so a languageID of 3 shows text 23.
        /// </summary>
        public void SetSliderState(int languageID)
        {
            SetSliderState(LanguageTools.GetText(languageID + 20));
        }

        public void ShowSliderUI()
        {
            this.m_SliderUI.SetActive(true);
        }

        public void SetSliderValue(float fValue)
        {
            this.m_slider.value = fValue;
        }

        public void HideSliderUI()
        {
            this.m_SliderUI.SetActive(false);
        }

        public void ShowLoginTypeUI()//登陆选择界面
        {
            this.m_LoginTypeUI.SetActive(true);
        }

        public void HideLoginTypeUI()
        {
            this.m_LoginTypeUI.SetActive(false);
        }

        public void ClickAccountLogin()//账户登陆
        {
            this.m_logic.STBtnSelectAccountLogin();
        }

        public void ClickQuickLogin()//快速登陆
        {
            this.m_logic.STBtnSelectQuickLogin();
        }

        public void ClickAnotherTest()
        {
        }

        public void ShowLoginUI()
        {
            this.m_LoginInfoUI.SetActive(true);
        }

        public void HideLoginUI()
        {
            this.m_LoginInfoUI.SetActive(false);
        }

        public void AccountLoginBtn()
        {
            // Both fields must be non-empty; otherwise a message box appears and the logic is not
            // called.
            if (string.IsNullOrEmpty(this.m_AccountName.value) || string.IsNullOrEmpty(this.m_AccountPass.value))
            {
                BoxManager.CreateMsgBox("登录账号密码不能为空");
                return;
            }
            // The check mode is preset before the account mode, and both calls act only while the
            // logic is in the account state.
            this.m_logic.CKSetNowLogin();
            this.m_logic.ACSetAccount_Login(this.m_AccountName.value, this.m_AccountPass.value);
        }

        public void AccountRegisterBtn()
        {
            if (string.IsNullOrEmpty(this.m_AccountName.value) || string.IsNullOrEmpty(this.m_AccountPass.value))
            {
                BoxManager.CreateMsgBox("注册账号密码不能为空");
                return;
            }
            this.m_logic.CKSetNowRegister();
            this.m_logic.ACSetAccount_Register(this.m_AccountName.value, this.m_AccountPass.value);
        }

        public void AccountBackLogin()
        {
            this.m_logic.BackToLoginType();
        }

        public void ShowServerListUI(List<Com.Cyvenex.H1.DbModel.ConfigZone> zoneList)
        {
            // A null list leaves the panel as it is.
            if (zoneList != null)
            {
                base.StartCoroutine(this.IEShowServerListUI(zoneList));
            }
        }

        /// <summary>
        /// Fills the server list with one item per zone from "UI/Login/ServerListItem", named by
        /// zone id; a tap on an item selects it (SelectServer reads the name). The old items go
        /// first; Destroy takes effect at the end of the frame, so the new ones are added a frame
        /// later.
        /// </summary>
        private IEnumerator IEShowServerListUI(List<Com.Cyvenex.H1.DbModel.ConfigZone> zoneList)
        {
            this.m_ServerListUI.SetActive(true);
            Transform grid = this.m_ServerListGrid.transform;
            for (int i = grid.childCount - 1; i >= 0; i--)
            {
                Destroy(grid.GetChild(i).gameObject);
            }
            yield return null;
            GameObject itemRes = Resources.Load("UI/Login/ServerListItem") as GameObject;
            foreach (Com.Cyvenex.H1.DbModel.ConfigZone zone in zoneList)
            {
                GameObject item = Instantiate(itemRes) as GameObject;
                item.name = zone.ZoneId.ToString();
                // Setting the parent keeps the world transform, so scale and position are reset in
                // the grid's space before Reposition lays the items out.
                item.transform.parent = grid;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                item.GetComponent<ServerListItemUI>().InitItem(zone);
                UIEventListener.Get(item).onClick = SelectServer;
            }
            this.m_ServerListGrid.Reposition();
        }

        public void SelectServer(GameObject item)
        {
            Debug.Log("Click Gameobject: " + item.name);
            // The item's name was set to its zone ID when the list was built, and int.Parse throws
            // on any other name.
            this.m_logic.ZNSelectServer(int.Parse(item.name));
        }

        public void HideServerListUI()
        {
            this.m_ServerListUI.SetActive(false);
        }

        public void ServerUIGoBack()
        {
            // Raises the same flag as choosing a server, but without picking a new zone.
            this.m_logic.ZNGoBack();
        }

        public void ShowMainUI()
        {
            this.m_MianUI.SetActive(true);
        }

        public void FreshMainUI(Com.Cyvenex.H1.DbModel.ConfigZone zone)
        {
            // A null zone clears all three labels.
            if (zone != null)
            {
                // Text 2900 is a format string that takes the zone number.
                this.UIServerName.text = string.Format(LanguageTools.GetText(2900), zone.ZoneId);
                this.UIServerAddress.text = zone.ZoneName;
                this.UIServerState.text = LanguageTools.GetText(2901);
            }
            else
            {
                this.UIServerName.text = string.Empty;
                this.UIServerAddress.text = string.Empty;
                this.UIServerState.text = string.Empty;
            }
        }

        public void HideMainUI()
        {
            this.m_MianUI.SetActive(false);
        }

        public void BeginGameBtn()
        {
            // Pressing begin may start the SDK login instead; see LoginLogic.GZBtnBeginGame.
            this.m_logic.GZBtnBeginGame();
        }

        public void SelectSetverBtn()
        {
            this.m_logic.GZBtnSelectServer();
        }

        public void Logout()
        {
            // Login data and the stored account are cleared before the logic is told. They are
            // cleared even when the logic is not in the zone state and ignores the logout.
            LoginManager.Instance.Reset();
            LoginManager.CleanLoginAccount();
            this.m_logic.GZLogOut();
        }
    }
}
