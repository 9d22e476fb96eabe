/*
 * Shows the server list built from LoginManager's online zones and returns to zone lookup once
 * outside code sets bChooseYes. Enter clears the flag, so each visit waits for a new choice.
 */
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class LoginZoneUI : FSMState
    {
        public bool bChooseYes;
        public LoginZoneUI(StateID id, FSMControl control)
            : base(id, control)
        {
        }

        public override StateID CheckTransitions()
        {
            if (bChooseYes)
            {
                return StateID.LOGIN_GET_ZONE;
            }
            return StateID.NULL;
        }

        public override void Enter()
        {
            bChooseYes = false;
            (m_control as LoginLogic).mainUI.ShowServerListUI(LoginManager.Instance.m_onlineZoneList);
            base.Enter();
        }

        public override void Exit()
        {
            (m_control as LoginLogic).mainUI.HideServerListUI();
            base.Exit();
        }
    }
}
