/*
 * Shows the defence history. Enter requests it, and a successful reply builds the history page
 * under the page's transform and passes it this state. CloseHisPage sets the flag that returns the
 * machine to waiting, and Exit destroys the history page.
 */
using UnityEngine;
using UI;
using NetWork;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace Mineral.FSM
{
    public class MineralShowHistory : FSMState
    {
        private MineralControl m_kMM;
        private GumuPage m_guiP;
        /// <summary>
        /// The history page built from the reply; Exit destroys it.
        /// </summary>
        private GameObject History;
        /// <summary>
        /// Set by CloseHisPage; Enter clears it after sending the request.
        /// </summary>
        private bool IsClose;
        public MineralShowHistory(StateID a_id, FSMControl a_c)
            : base(a_id, a_c)
        {
            m_kMM = (MineralControl)m_control;
            m_guiP = m_kMM.gui_PAGE;      
        }

        public override StateID CheckTransitions()
        {
            if (IsClose)
            {
                return StateID.UI_MINERAL_WAIT;
            }
            return m_stateID;
        }

        public override void Enter()
        {
            AskDefendHistory();
            IsClose = false;
        }

        public override void Exit()
        {
            GameObject.Destroy(History);
        }

        private void AskDefendHistory()
        {
            CSViewDefendHistory csa = new CSViewDefendHistory();
            NetManager.instance.SendHttp(10144, csa, AskDefendHistoryDone, true);
        }

        private void AskDefendHistoryDone(Packet packet, bool result)
        {
            // On failure no page is created and the state goes back to waiting.
            if (result)
            {
                SCViewDefendHistory scp = (SCViewDefendHistory)packet.Pro;
                // Loaded from Resources, placed at the parent's origin with unit scale, then given
                // the reply and this state.
                History = Object.Instantiate(Resources.Load("UI/Gumu/DefendHistory")) as GameObject;
                History.transform.parent = m_guiP.transform;
                History.transform.localScale = Vector3.one;
                History.transform.localPosition = Vector3.zero;
                History.GetComponent<DefendHistory>().Init(scp, this);
                Debug.Log("State: " + m_stateID + " Create History Page: " + scp.historyList.Count);
            }
            else
            {
                CloseHisPage();
            }
        }

        /// <summary>
        /// Public so that code outside the machine can end the state; the next transition check
        /// returns to waiting.
        /// </summary>
        public void CloseHisPage()
        {
            IsClose = true;
        }

    }
}
