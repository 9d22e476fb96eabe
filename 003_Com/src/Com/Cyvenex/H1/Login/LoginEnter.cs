/*
 * First state of the login flow. It picks the server address, starts networking and hides the
 * login screens. It then holds for one second while the bar fills to a quarter, and moves to unzip
 * once mainUI exists.
 */
using Com.Cyvenex.H1.Communication;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class LoginEnter : FSMState
    {
        private LoginLogic mLoginLogic;
        private float mWaitTimeTick;
        private float mMaxWaitTimeTick = 1f;
        public LoginEnter(StateID id, FSMControl control) : base(id, control)
        {
        }
        public override StateID CheckTransitions()
        {
            if (this.mWaitTimeTick < 1f || this.mLoginLogic.mainUI == null)
            {
                return StateID.NULL;
            }
            return StateID.LOGIN_UNZIP;
        }

        public override void Enter()
        {
            this.mLoginLogic = (this.m_control as LoginLogic);
            this.mWaitTimeTick = 0f;
            this.InitHost();
            this.InitNet();
            this.InitUI();
            this.mLoginLogic.mainUI.eventSystem.gameObject.SetActive(false);
            base.Enter();
        }

        public override void Update(float tick)
        {
            this.mWaitTimeTick += tick;
            // Progress is the elapsed fraction capped at 0.25. After 0.1 s it shows 0.1, and from
            // 0.25 s on it stays at 0.25, while the transition waits for 1 s.
            float value = this.mWaitTimeTick / this.mMaxWaitTimeTick;
            LoginLogic loginLogic = this.mLoginLogic;
            float progress;
            if (value > 0.25f)
            {
                progress = 0.25f;
            }
            else
            {
                progress = value;
            }
            loginLogic.ENSetSliderValue(progress);
            base.Update(tick);
        }

        private void InitHost()
        {
            // Platforms 2, 42 and 1 use the SDK address pair and all others use the default pair;
            // both use INIT_HOST as the format string.
            if (SDKTools.platform == 2 || SDKTools.platform == 42 || SDKTools.platform == 1)
            {
                this.InitHost(StaticData.SDK_ENVOY_PROD_IP, StaticData.SDK_ENVOY_PROD_HOST, StaticData.INIT_HOST);
            }
            else
            {
                this.InitHost(StaticData.ENVOY_PROD_IP, StaticData.ENVOY_PROD_HOST, StaticData.INIT_HOST);
            }
        }

        /// <summary>
        /// Sets StaticData.MPREPAYURL, which LoginSDKCallBack later uses as the server URL for
        /// order checks. If the domain resolves to a non-empty result, iWebPath is formatted with
        /// the domain itself, not the resolved address; otherwise iNormalPath is used as is.
        /// </summary>
        private void InitHost(string iVisitDomain, string iNormalPath, string iWebPath)
        {
            string iDomainResult = StaticData.Domain2Ip(iVisitDomain);
            string senderHost;
            if (string.IsNullOrEmpty(iDomainResult))
            {
                senderHost = iNormalPath;
            }
            else
            {
                senderHost = string.Format(iWebPath, iVisitDomain);
            }
            StaticData.MPREPAYURL = senderHost;
        }

        private void InitNet()
        {
            this.mLoginLogic.ENInitNet();
        }

        private void InitUI()
        {
            this.mLoginLogic.mainUI.ShowSliderUI();
            this.mLoginLogic.mainUI.SetSliderState(2820);
            this.mLoginLogic.mainUI.HideLoginTypeUI();
            this.mLoginLogic.mainUI.HideLoginUI();
            this.mLoginLogic.mainUI.HideMainUI();
            this.mLoginLogic.mainUI.HideServerListUI();
        }
    }
}
