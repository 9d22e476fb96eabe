/*
 * Entry state of the mine screen: it shows any cached mine list at once, asks the server for a
 * fresh list, and moves to the waiting state after the reply has been drawn. Enter sends the
 * request and the reply callback stores the data and sets m_bGetData. Update then draws the data
 * once and sets m_bDone, and CheckTransitions needs both flags.
 */
using UnityEngine;
using NetWork;
using Com.Cyvenex.H1.Communication;
using UI;
using Com.Cyvenex.H1.Blo;
using NetWork.Layer;

namespace Mineral.FSM
{
    public class MineralEnter : FSMState
    {
        private MineralControl m_kMM;
        private GumuPage m_guiP;
        /// <summary>
        /// Set when the reply has arrived, whether or not the request succeeded.
        /// </summary>
        private bool m_bGetData;
        /// <summary>
        /// Set once the reply has been drawn; CheckTransitions waits for it.
        /// </summary>
        private bool m_bDone;
        /// <summary>
        /// True when no list was cached at Enter. In that case nothing was drawn, so Update must
        /// build the view with ShowUIEnter instead of refreshing a map.
        /// </summary>
        private bool m_getDataFail;

        public MineralEnter(StateID id, FSMControl c)
            : base(id, c)
        {
            m_kMM = (MineralControl)m_control;
            m_guiP = m_kMM.gui_PAGE;    
        }

        public override StateID CheckTransitions()
        {
            if (m_bGetData && m_bDone)
            {
                return StateID.UI_MINERAL_WAIT;
            }
            return m_stateID;
        }

        public override void Enter()
        {
            m_bGetData = false;
            m_bDone = false;
            // The search limit and the cost of the next search (count + 1) are refreshed each time
            // the screen is entered.
            StaticData.MineralMaxCount = DictVIPDataBlo.GetMineralMaxCountByVip(StaticData.userData.VipLevel);
            m_kMM.m_nSearchCost = DictSearchCostBlo.GetCostByCurCount(StaticData.searchMineralCount + 1);
            if (StaticData.gumuData == null)
            {
                m_getDataFail = true;
            }
            else
            {
                m_kMM.ShowUIEnter();
                m_getDataFail = false;
            }
            AskMineralData();
        }

        public override void Update(float dt)
        {
            // Runs once per reply. With no cached list, the view is built now; otherwise the
            // existing map is refreshed or replaced.
            if (m_bGetData && !m_bDone)
            {
                if (m_getDataFail)
                {
                    m_kMM.ShowUIEnter();
                }
                else
                {
                    m_kMM.RefreshUIEnter();
                }
                m_bDone = true;
            }
        }

        private void AskMineralData()
        {
            CSAskPlayerMineralList csa = new CSAskPlayerMineralList();
            NetManager.instance.SendHttp(10130, csa, AskMineralDataDone, true);
        }

        private void AskMineralDataDone(Packet packet, bool result)
        {
            if (result)
            {
                SCAskPlayerMineralList scp = (SCAskPlayerMineralList)packet.Pro;
                if (StaticData.gumuData == null)
                {
                    StaticData.gumuData = new GumuData(scp);
                }
                else
                {
                    StaticData.gumuData.Refresh(scp);
                }
                // A hasDefendPower of 1 shows the page's attacked button; any other value hides
                // it.
                if (scp.hasDefendPower == 1)
                {
                    m_guiP.m_goHasAttackedBtn.SetActive(true);
                }
                else
                {
                    m_guiP.m_goHasAttackedBtn.SetActive(false);
                }
                m_bGetData = true;
            }
            else
            {
                // On a failed request the mines known before are shown here, none if there are
                // none yet, and the state moves on to waiting without Update drawing them again.
                if (StaticData.gumuData == null)
                {
                    StaticData.gumuData = new GumuData(new SCAskPlayerMineralList());
                }
                m_kMM.RefreshUIAfterSearch();
                m_bGetData = true;
                m_bDone = true;
            }
        }
    }
}
